using System;
using System.Drawing;

public static class ColorHelper
{
	// Adds amount to each of R, G and B (negative darkens), keeping the alpha.
	public static Color ChangeBrightness(Color color, int amount)
	{
		return Color.FromArgb(color.A, ColorHelper.Clamp(color.R + amount), ColorHelper.Clamp(color.G + amount), ColorHelper.Clamp(color.B + amount));
	}

	// Moves the colour percent % of the way towards white (100 = white).
	public static Color LighterColor(Color color, int percent)
	{
		return Color.FromArgb(color.A, color.R + (255 - color.R) * percent / 100, color.G + (255 - color.G) * percent / 100, color.B + (255 - color.B) * percent / 100);
	}

	private static int Clamp(int value)
	{
		return Math.Max(0, Math.Min(255, value));
	}
}
