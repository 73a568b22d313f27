using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Ctrls.Properties;

/// <summary>
/// A strip holding ActionLinks and a title: BackColor, then the gradient background, then the optional skin (a strip of
/// the given thickness along each side: start, middle and end image; the middle one stretched), then a border and an
/// inner border line.
/// </summary>
public class ActionBar : Panel
{
	private readonly GradientBackground background;
	private Color borderColor;
	private Color innerBorderColor;
	private CompositingQuality compositingQuality;
	private SmoothingMode smoothingMode;
	private int topHeight;
	private int bottomHeight;
	private int leftWidth;
	private int rightWidth;
	private Bitmap topLeftImage, topImage, topRightImage;
	private Bitmap bottomLeftImage, bottomImage, bottomRightImage;
	private Bitmap leftTopImage, leftImage, leftBottomImage;
	private Bitmap rightTopImage, rightImage, rightBottomImage;

	public ActionBar()
	{
		SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
		background = new GradientBackground(this);
	}

	// The gradient background; the border and inner border colours; the quality settings of the painting.
	public GradientBackground GetBackground() => background;
	public void SetBorderColor(Color value) { borderColor = value; Invalidate(); }
	public void SetInnerBorderColor(Color value) { innerBorderColor = value; Invalidate(); }
	public void SetCompositingQuality(CompositingQuality value) { compositingQuality = value; Invalidate(); }
	public void SetSmoothingMode(SmoothingMode value) { smoothingMode = value; Invalidate(); }
	// The skin's thickness at the top, bottom, left and right.
	public void SetTopHeight(int value) { topHeight = value; Invalidate(); }
	public void SetBottomHeight(int value) { bottomHeight = value; Invalidate(); }
	public void SetLeftWidth(int value) { leftWidth = value; Invalidate(); }
	public void SetRightWidth(int value) { rightWidth = value; Invalidate(); }
	// The skin's images, three a side (start, middle, end): top, bottom, left, right.
	public void SetTopLeftImage(Bitmap value) { topLeftImage = value; Invalidate(); }
	public void SetTopImage(Bitmap value) { topImage = value; Invalidate(); }
	public void SetTopRightImage(Bitmap value) { topRightImage = value; Invalidate(); }
	public void SetBottomLeftImage(Bitmap value) { bottomLeftImage = value; Invalidate(); }
	public void SetBottomImage(Bitmap value) { bottomImage = value; Invalidate(); }
	public void SetBottomRightImage(Bitmap value) { bottomRightImage = value; Invalidate(); }
	public void SetLeftTopImage(Bitmap value) { leftTopImage = value; Invalidate(); }
	public void SetLeftImage(Bitmap value) { leftImage = value; Invalidate(); }
	public void SetLeftBottomImage(Bitmap value) { leftBottomImage = value; Invalidate(); }
	public void SetRightTopImage(Bitmap value) { rightTopImage = value; Invalidate(); }
	public void SetRightImage(Bitmap value) { rightImage = value; Invalidate(); }
	public void SetRightBottomImage(Bitmap value) { rightBottomImage = value; Invalidate(); }

	// Painted as background, so that the transparent links and title on the bar show it.
	protected override void OnPaintBackground(PaintEventArgs e)
	{
		base.OnPaintBackground(e);
		Graphics g = e.Graphics;
		g.CompositingQuality = compositingQuality;
		g.SmoothingMode = smoothingMode;
		background.Fill(g, ClientRectangle);
		int side = Height - topHeight - bottomHeight;
		DrawSide(g, new Rectangle(0, 0, Width, topHeight), topLeftImage, topImage, topRightImage, true);
		DrawSide(g, new Rectangle(0, Height - bottomHeight, Width, bottomHeight), bottomLeftImage, bottomImage, bottomRightImage, true);
		DrawSide(g, new Rectangle(0, topHeight, leftWidth, side), leftTopImage, leftImage, leftBottomImage, false);
		DrawSide(g, new Rectangle(Width - rightWidth, topHeight, rightWidth, side), rightTopImage, rightImage, rightBottomImage, false);
		using (Pen pen = new Pen(borderColor))
			g.DrawRectangle(pen, 0, 0, Width - 1, Height - 1);
		using (Pen pen = new Pen(innerBorderColor))
			g.DrawRectangle(pen, 1, 1, Width - 3, Height - 3);
	}

	/// <summary>Start and end images are squares of the strip's thickness; the middle image fills the rest.</summary>
	private static void DrawSide(Graphics g, Rectangle r, Bitmap start, Bitmap middle, Bitmap end, bool horizontal)
	{
		int t = horizontal ? r.Height : r.Width;
		DrawPart(g, start, new Rectangle(r.X, r.Y, t, t));
		DrawPart(g, end, horizontal ? new Rectangle(r.Right - t, r.Y, t, t) : new Rectangle(r.X, r.Bottom - t, t, t));
		DrawPart(g, middle, horizontal ? Rectangle.FromLTRB(r.X + t, r.Y, r.Right - t, r.Bottom) : Rectangle.FromLTRB(r.X, r.Y + t, r.Right, r.Bottom - t));
	}

	private static void DrawPart(Graphics g, Bitmap image, Rectangle r)
	{
		if (image != null && r.Width > 0 && r.Height > 0)
			g.DrawImage(image, r);
	}
}
