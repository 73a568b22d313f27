using System;

public static class ArrayHelper
{
	// The index of the item in the array, -1 when it is not there.
	public static int Locate(string[] items, string item)
	{
		return Array.IndexOf(items, item);
	}
}
