using System;
using System.Drawing;

public static class FontHelper
{
	// The font at the size it has on a 96-dpi screen, so text drawn with it keeps its pixel layout at any DPI.
	public static Font GetScaledFont(Graphics g, Font font)
	{
		return new Font(font.FontFamily, font.Size * 96f / g.DpiY, font.Style, font.Unit);
	}
}
