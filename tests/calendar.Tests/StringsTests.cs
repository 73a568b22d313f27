using System;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using Xunit;

public class StringsTests
{
	[Fact]
	public void EveryIdOfTheTableDecodesToItsText()
	{
		// The library's own first call opens the resource, as it does in a program.
		RuntimeHelpers.RunClassConstructor(typeof(ParityChecker.EncodedStringTable).TypeHandle);
		MethodInfo getString = typeof(ParityChecker).Assembly.GetType("ResourceStrings").GetMethod("GetString", BindingFlags.Static | BindingFlags.NonPublic);
		string[] lines = File.ReadAllLines(Path.Combine(Path.GetDirectoryName(typeof(StringsTests).Assembly.Location), "Strings.txt"));
		Assert.Equal(336, lines.Length);
		foreach (string line in lines)
		{
			string[] parts = line.Split(new[] { '\t' }, 2);
			string expected = parts[1].Replace("\\\\", "\u0001").Replace("\\n", "\n").Replace("\\t", "\t").Replace("\u0001", "\\");
			Assert.Equal(expected, (string)getString.Invoke(null, new object[] { int.Parse(parts[0]) }));
		}
	}
}
