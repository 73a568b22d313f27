using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;
using Ctrls.Properties;

/// <summary>
/// A caption or status line: its Text, with a shadow, on a gradient background inside an optionally rounded border.
/// The text can fade in when it changes, scroll through the banner, and change font and colour under the mouse.
/// </summary>
public class StatusBanner : Control
{
	private const int CornerRadius = 6;
	private readonly GradientBackground background;
	private readonly Timer fadeTimer = new Timer { Interval = 30 };
	private readonly Timer scrollTimer = new Timer();
	private Color borderColor;
	private int borderWidth;
	private bool hoverEnabled;
	private Font hoverFont;
	private Color hoverForeColor;
	private bool roundTopLeft;
	private bool roundTopRight;
	private bool roundBottomLeft;
	private bool roundBottomRight;
	private ContentAlignment textAlignment = ContentAlignment.MiddleLeft;
	private bool animateText;
	private int animationInterval = 700;
	private TextRenderingHint textRenderingHint;
	private Color textShadowColor;
	private int textShadowDepth;
	private StringTrimming trimming;
	private int scrollStep;
	private int scrollOffset;
	private float textLevel = 1f;
	private bool hovering;

	public StatusBanner()
	{
		SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
		background = new GradientBackground(this);
		fadeTimer.Tick += delegate
		{
			textLevel = Math.Min(1f, textLevel + (float)fadeTimer.Interval / animationInterval);
			fadeTimer.Enabled = textLevel < 1f;
			Invalidate();
		};
		scrollTimer.Tick += delegate
		{
			scrollOffset = scrollOffset > Width ? -Width : scrollOffset + scrollStep;
			Invalidate();
		};
	}

	// The gradient background.
	public GradientBackground GetBackground() => background;
	public void SetBorderColor(Color value) { borderColor = value; Invalidate(); }
	public void SetBorderWidth(int value) { borderWidth = value; Invalidate(); }
	public void SetHoverEnabled(bool value) { hoverEnabled = value; Invalidate(); }
	public void SetHoverFont(Font value) { hoverFont = value; Invalidate(); }
	public void SetHoverForeColor(Color value) { hoverForeColor = value; Invalidate(); }
	public void SetRoundTopLeft(bool value) { roundTopLeft = value; Invalidate(); }
	public void SetRoundTopRight(bool value) { roundTopRight = value; Invalidate(); }
	public void SetRoundBottomLeft(bool value) { roundBottomLeft = value; Invalidate(); }
	public void SetRoundBottomRight(bool value) { roundBottomRight = value; Invalidate(); }
	public void SetTextAlignment(ContentAlignment value) { textAlignment = value; Invalidate(); }
	public void SetTextRenderingHint(TextRenderingHint value) { textRenderingHint = value; Invalidate(); }
	public void SetTextShadowColor(Color value) { textShadowColor = value; Invalidate(); }
	public void SetTextShadowDepth(int value) { textShadowDepth = value; Invalidate(); }
	public void SetTrimming(StringTrimming value) { trimming = value; Invalidate(); }

	/// <summary>When on, each new Text fades in over the animation interval (ms).</summary>
	public void SetAnimateText(bool value) { animateText = value; }
	public void SetAnimationInterval(int value) { animationInterval = value; }

	/// <summary>Scrolling on/off, interval and step: when on, the text moves left by the step (pixels) every interval (ms), re-entering from the right.</summary>
	public void SetScrollText(bool value) { scrollTimer.Enabled = value; scrollOffset = 0; Invalidate(); }
	public void SetScrollInterval(int value) { scrollTimer.Interval = value; }
	public void SetScrollStep(int value) { scrollStep = value; }

	protected override void OnTextChanged(EventArgs e)
	{
		base.OnTextChanged(e);
		textLevel = animateText ? 0f : 1f;
		fadeTimer.Enabled = animateText;
		Invalidate();
	}

	protected override void OnMouseEnter(EventArgs e) { base.OnMouseEnter(e); hovering = true; Invalidate(); }
	protected override void OnMouseLeave(EventArgs e) { base.OnMouseLeave(e); hovering = false; Invalidate(); }

	protected override void OnPaint(PaintEventArgs e)
	{
		base.OnPaint(e);
		Graphics g = e.Graphics;
		g.SmoothingMode = SmoothingMode.AntiAlias;
		using (GraphicsPath path = Outline())
		{
			g.SetClip(path);
			background.Fill(g, ClientRectangle);
			g.ResetClip();
			if (borderWidth > 0)
				using (Pen pen = new Pen(borderColor, borderWidth))
					g.DrawPath(pen, path);
		}
		bool hover = hoverEnabled && hovering;
		Color color = hover ? hoverForeColor : ForeColor;
		Rectangle r = new Rectangle(Padding.Left - scrollOffset, Padding.Top, Width - Padding.Horizontal, Height - Padding.Vertical);
		GraphicsHelper.DrawTextX(g, Text, hover && hoverFont != null ? hoverFont : Font, Color.FromArgb((int)(color.A * textLevel), color), Color.FromArgb((int)(textShadowColor.A * textLevel), textShadowColor), textShadowDepth, r, textAlignment, textRenderingHint, trimming);
	}

	/// <summary>The border: the client rectangle with the chosen corners rounded.</summary>
	private GraphicsPath Outline()
	{
		Rectangle r = new Rectangle(0, 0, Width - 1, Height - 1);
		int d = CornerRadius * 2;
		GraphicsPath path = new GraphicsPath();
		AddCorner(path, roundTopLeft, r.Left, r.Top, new Rectangle(r.Left, r.Top, d, d), 180f);
		AddCorner(path, roundTopRight, r.Right, r.Top, new Rectangle(r.Right - d, r.Top, d, d), 270f);
		AddCorner(path, roundBottomRight, r.Right, r.Bottom, new Rectangle(r.Right - d, r.Bottom - d, d, d), 0f);
		AddCorner(path, roundBottomLeft, r.Left, r.Bottom, new Rectangle(r.Left, r.Bottom - d, d, d), 90f);
		path.CloseFigure();
		return path;
	}

	private static void AddCorner(GraphicsPath path, bool round, int x, int y, Rectangle arc, float startAngle)
	{
		if (round)
			path.AddArc(arc, startAngle, 90f);
		else
			path.AddLine(x, y, x, y);
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing)
		{
			fadeTimer.Dispose();
			scrollTimer.Dispose();
		}
		base.Dispose(disposing);
	}
}
