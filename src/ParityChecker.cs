/*
 * Tests whether a number is even: for int by its lowest bit, and for decimal by subtracting the
 * even whole number nearest zero. It also nests tables of resource strings, filled once by a
 * static constructor, and two empty holder classes.
 */
using System;

public sealed class ParityChecker
{
	public ParityChecker()
	{
	}

	/// <summary>
	/// The low bit decides: 6 is 110 in binary, so 6 &amp; 1 is 0 and the result is true; in two's
	/// complement -3 also has its low bit set, so it returns false.
	/// </summary>
	public static bool IsEven(int value)
	{
		return (value & 1) == 0;
	}

	public static bool IsEven(decimal value)
	{
		bool result = false;
		// Truncate rounds toward zero, so evenPart is the even whole number nearest zero: for 7, 7
		// / 2 is 3.5, truncated to 3, giving 6; for -7 it gives -6.
		decimal evenPart = Math.Truncate(value / 2) * 2;
		decimal remainder = value - evenPart;
		// Only a zero remainder counts as even, so 7 leaves 1, and any value with a fraction, such
		// as 4.5 leaving 0.5, returns false.
		if (remainder == 0)
		{
			result = true;
		}
		return result;
	}

	public sealed class ReservedHolderOne
	{
		public ReservedHolderOne()
		{
		}
	}

	public sealed class EncodedStringTable
	{
		private static string[] firstTable;

		private static string[] secondTable;

		private static string[] thirdTable;

		private static string[] fourthTable;

		private static string singleEntry;

		private static string[] sixthTable;

		private static string[] seventhTable;

		public EncodedStringTable()
		{
		}

		/// <summary>
		/// Runs once, before the type is first used, and fills the tables from resource keys with
		/// sizes ten, ten, ten, seven, two and two, plus one single string.
		/// </summary>
		static EncodedStringTable()
		{
			string[] array = new string[10];
			array[0] = ResourceStrings.GetString(2118617560);
			array[1] = ResourceStrings.GetString(2118617540);
			array[2] = ResourceStrings.GetString(2118617586);
			array[3] = ResourceStrings.GetString(2118617598);
			array[4] = ResourceStrings.GetString(2118617577);
			array[5] = ResourceStrings.GetString(2118616603);
			array[6] = ResourceStrings.GetString(2118616583);
			array[7] = ResourceStrings.GetString(2118616588);
			array[8] = ResourceStrings.GetString(2118616632);
			array[9] = ResourceStrings.GetString(2118616612);
			EncodedStringTable.firstTable = array;
			array = new string[10];
			// The second and third tables hold an empty string at index 0, while the first holds a
			// resource string there.
			array[0] = string.Empty;
			array[1] = ResourceStrings.GetString(2118616656);
			array[2] = ResourceStrings.GetString(2118616668);
			array[3] = ResourceStrings.GetString(2118616655);
			array[4] = ResourceStrings.GetString(2118616697);
			array[5] = ResourceStrings.GetString(2118616681);
			array[6] = ResourceStrings.GetString(2118616731);
			array[7] = ResourceStrings.GetString(2118616710);
			array[8] = ResourceStrings.GetString(2118616758);
			array[9] = ResourceStrings.GetString(2118616742);
			EncodedStringTable.secondTable = array;
			array = new string[10];
			array[0] = string.Empty;
			array[1] = ResourceStrings.GetString(2118616790);
			array[2] = ResourceStrings.GetString(2118616771);
			array[3] = ResourceStrings.GetString(2118616782);
			array[4] = ResourceStrings.GetString(2118616824);
			array[5] = ResourceStrings.GetString(2118616808);
			array[6] = ResourceStrings.GetString(2118616863);
			// Indexes 6 and 7 read the same key, as do 8 and 9, so each pair holds the same
			// string.
			array[7] = ResourceStrings.GetString(2118616863);
			array[8] = ResourceStrings.GetString(2118616847);
			array[9] = ResourceStrings.GetString(2118616847);
			EncodedStringTable.thirdTable = array;
			array = new string[7];
			array[0] = ResourceStrings.GetString(2118616867);
			array[1] = ResourceStrings.GetString(2118616879);
			array[2] = ResourceStrings.GetString(2118616922);
			array[3] = ResourceStrings.GetString(2118616901);
			array[4] = ResourceStrings.GetString(2118616950);
			array[5] = ResourceStrings.GetString(2118616934);
			array[6] = ResourceStrings.GetString(2118616982);
			EncodedStringTable.fourthTable = array;
			EncodedStringTable.singleEntry = ResourceStrings.GetString(2118616965);
			array = new string[2];
			array[0] = ResourceStrings.GetString(2118617011);
			array[1] = ResourceStrings.GetString(2118617016);
			EncodedStringTable.sixthTable = array;
			array = new string[2];
			array[0] = ResourceStrings.GetString(2118616996);
			array[1] = ResourceStrings.GetString(2118617046);
			EncodedStringTable.seventhTable = array;
		}
	}

	public sealed class ReservedHolderTwo
	{
		public ReservedHolderTwo()
		{
		}
	}
}
