using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;

public static class GraphicsHelper
{
	public static GraphicsPath RoundedPath(Rectangle bounds, int radius)
	{
		GraphicsPath path = new GraphicsPath();
		if (radius <= 0)
		{
			path.AddRectangle(bounds);
			return path;
		}
		int d = radius * 2;
		path.AddArc(bounds.Left, bounds.Top, d, d, 180f, 90f);
		path.AddArc(bounds.Right - d, bounds.Top, d, d, 270f, 90f);
		path.AddArc(bounds.Right - d, bounds.Bottom - d, d, d, 0f, 90f);
		path.AddArc(bounds.Left, bounds.Bottom - d, d, d, 90f, 90f);
		path.CloseFigure();
		return path;
	}

	public static void FillRoundedRectangle(Graphics g, Rectangle bounds, int radius, Brush brush, CornerStyle style)
	{
		using (GraphicsPath path = GraphicsHelper.RoundedPath(bounds, radius))
		{
			g.FillPath(brush, path);
		}
	}

	public static void DrawRoundedRectangle(Graphics g, Rectangle bounds, int radius, Pen pen, CornerStyle style)
	{
		using (GraphicsPath path = GraphicsHelper.RoundedPath(bounds, radius))
		{
			g.DrawPath(pen, path);
		}
	}

	public static void DrawTextX(Graphics g, string text, Font font, Color textColor, Color shadowColor, int shadowDepth, Rectangle bounds, ContentAlignment alignment, TextRenderingHint hint, StringTrimming trimming)
	{
		using (StringFormat format = new StringFormat())
		{
			// ContentAlignment bits: 0x00F top row, 0x0F0 middle row, 0xF00 bottom row; 0x111 left, 0x222 centre, 0x444 right
			int a = (int)alignment;
			format.Alignment = (a & 0x222) != 0 ? StringAlignment.Center : ((a & 0x444) != 0 ? StringAlignment.Far : StringAlignment.Near);
			format.LineAlignment = a >= 0x100 ? StringAlignment.Far : (a >= 0x10 ? StringAlignment.Center : StringAlignment.Near);
			format.Trimming = trimming;
			format.FormatFlags = StringFormatFlags.NoWrap;
			g.TextRenderingHint = hint;
			if (shadowDepth > 0)
			{
				using (SolidBrush shadow = new SolidBrush(shadowColor))
				{
					Rectangle r = bounds;
					r.Offset(shadowDepth, shadowDepth);
					g.DrawString(text, font, shadow, r, format);
				}
			}
			using (SolidBrush brush = new SolidBrush(textColor))
			{
				g.DrawString(text, font, brush, bounds, format);
			}
		}
	}
}
