using System;
using System.Drawing;
using System.Drawing.Drawing2D;

public static class ThumbnailFactory
{
	// An image of the given size: the back colour, the icon scaled down to fit and centred, the text centred over it.
	public static Image Create(Color back, int w, int h, string text, Bitmap icon)
	{
		var image = new Bitmap(w, h);
		using (Graphics g = Graphics.FromImage(image))
		{
			g.Clear(back);
			g.InterpolationMode = InterpolationMode.HighQualityBicubic;
			float scale = Math.Min(1f, Math.Min((float)w / icon.Width, (float)h / icon.Height));
			int iw = (int)(icon.Width * scale);
			int ih = (int)(icon.Height * scale);
			g.DrawImage(icon, (w - iw) / 2, (h - ih) / 2, iw, ih);
			using (var format = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
			{
				g.DrawString(text, SystemFonts.DefaultFont, Brushes.Black, new RectangleF(0, 0, w, h), format);
			}
		}
		return image;
	}
}
