using System;

// Values stored in ItemsXml are percent-encoded: the result holds no XML markup characters,
// and Decode gives back the exact text whatever it held (<, &, quotes, %, line breaks).
public static class TextCodec
{
	public static string Encode(string text)
	{
		return Uri.EscapeDataString(text);
	}

	public static string Decode(string text)
	{
		return Uri.UnescapeDataString(text);
	}
}
