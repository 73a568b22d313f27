using System;
using System.Text;

public static class PathFormatter
{
	// Characters no file or folder name may hold (on Windows, so a data folder can move between systems).
	private const string InvalidChars = "<>:\"|?*";

	// A text for a quoted SQL literal: its quotes doubled.
	public static string EscapeQuotes(string text)
	{
		return text.Replace("'", "''");
	}

	// The text between the first start marker and the end marker after it; "" when one is missing.
	public static string ExtractBetween(string text, string start, string end)
	{
		int from = text.IndexOf(start, StringComparison.Ordinal);
		if (from < 0)
		{
			return string.Empty;
		}
		from += start.Length;
		int to = text.IndexOf(end, from, StringComparison.Ordinal);
		return to < 0 ? string.Empty : text.Substring(from, to - from);
	}

	// A relative folder path without the characters a folder name cannot hold; separators stay.
	public static string Clean(string path)
	{
		StringBuilder clean = new StringBuilder();
		foreach (char c in path)
		{
			if (c >= ' ' && InvalidChars.IndexOf(c) < 0)
			{
				clean.Append(c);
			}
		}
		return clean.ToString();
	}
}
