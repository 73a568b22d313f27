using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Text;
using System.Windows.Forms;

/// <summary>
/// A clickable image-and-text link. The image has a look per state (normal, hover, pressed): its own bitmap (null = the
/// normal one), a brightness change, an offset and a shadow (the image darkened, drawn shadow-depth pixels down-right).
/// Disabled, it shows the disabled bitmap, or the normal one at the disabled brightness. The hover look and the hover
/// text colour can fade in and out.
/// </summary>
public class ActionLink : Control
{
	private struct Look
	{
		public Bitmap Image;
		public int Brightness;
		public Point Offset;
		public int ShadowBrightness;
		public int ShadowDepth;
	}

	private readonly Timer fadeTimer = new Timer { Interval = 30 };
	private Look normal;
	private Look hover;
	private Look pressed;
	private Bitmap disabledImage;
	private int disabledBrightness;
	private bool imageFade;
	private int imageFadeInterval;
	private Rectangle imageRectangle;
	private bool imageShadow;
	private bool stretchImage;
	private ContentAlignment textAlignment = ContentAlignment.MiddleLeft;
	private bool textFade;
	private int textFadeInterval;
	private Color textColor = Color.Black;
	private Font textFont;
	private Rectangle textRectangle;
	private TextRenderingHint textRenderingHint;
	private Color textShadowColor;
	private int textShadowDepth;
	private bool hoverTextEnabled;
	private Color hoverTextColor;
	private Color hoverTextShadowColor;
	private int hoverTextShadowDepth;
	private StringTrimming trimming;
	private bool hovering;
	private bool pressing;
	private float imageLevel;
	private float textLevel;

	public ActionLink()
	{
		SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
		fadeTimer.Tick += delegate
		{
			imageLevel = Step(imageLevel, imageFadeInterval);
			textLevel = Step(textLevel, textFadeInterval);
			UpdateFade();
		};
	}

	// The normal look: image, brightness, offset, shadow brightness, shadow depth.
	public void SetNormalImage(Bitmap value) { normal.Image = value; Invalidate(); }
	public void SetNormalBrightness(int value) { normal.Brightness = value; Invalidate(); }
	public void SetNormalOffset(Point value) { normal.Offset = value; Invalidate(); }
	public void SetNormalShadowBrightness(int value) { normal.ShadowBrightness = value; Invalidate(); }
	public void SetNormalShadowDepth(int value) { normal.ShadowDepth = value; Invalidate(); }
	// The hover look, the same five.
	public void SetHoverImage(Bitmap value) { hover.Image = value; Invalidate(); }
	public void SetHoverBrightness(int value) { hover.Brightness = value; Invalidate(); }
	public void SetHoverOffset(Point value) { hover.Offset = value; Invalidate(); }
	public void SetHoverShadowBrightness(int value) { hover.ShadowBrightness = value; Invalidate(); }
	public void SetHoverShadowDepth(int value) { hover.ShadowDepth = value; Invalidate(); }
	// The pressed look, the same five.
	public void SetPressedImage(Bitmap value) { pressed.Image = value; Invalidate(); }
	public void SetPressedBrightness(int value) { pressed.Brightness = value; Invalidate(); }
	public void SetPressedOffset(Point value) { pressed.Offset = value; Invalidate(); }
	public void SetPressedShadowBrightness(int value) { pressed.ShadowBrightness = value; Invalidate(); }
	public void SetPressedShadowDepth(int value) { pressed.ShadowDepth = value; Invalidate(); }
	// The disabled image and brightness; image fade on/off and its interval (ms); image shadow on/off.
	public void SetDisabledImage(Bitmap value) { disabledImage = value; Invalidate(); }
	public void SetDisabledBrightness(int value) { disabledBrightness = value; Invalidate(); }
	public void SetImageFade(bool value) { imageFade = value; }
	public void SetImageFadeInterval(int value) { imageFadeInterval = value; }
	public void SetImageShadow(bool value) { imageShadow = value; Invalidate(); }

	/// <summary>The image rectangle and stretch: with stretch on, the image fills the image rectangle (moved by the state's offset) instead of keeping its size.</summary>
	public void SetImageRectangle(Rectangle value) { imageRectangle = value; Invalidate(); }
	public void SetStretchImage(bool value) { stretchImage = value; Invalidate(); }
	// The text: alignment, fade on/off and its interval (ms), colour, font, rectangle, rendering hint, shadow colour and depth.
	public void SetTextAlignment(ContentAlignment value) { textAlignment = value; Invalidate(); }
	public void SetTextFade(bool value) { textFade = value; }
	public void SetTextFadeInterval(int value) { textFadeInterval = value; }
	public void SetTextColor(Color value) { textColor = value; Invalidate(); }
	public void SetTextFont(Font value) { textFont = value; Invalidate(); }
	public void SetTextRectangle(Rectangle value) { textRectangle = value; Invalidate(); }
	public void SetTextRenderingHint(TextRenderingHint value) { textRenderingHint = value; Invalidate(); }
	public void SetTextShadowColor(Color value) { textShadowColor = value; Invalidate(); }
	public void SetTextShadowDepth(int value) { textShadowDepth = value; Invalidate(); }
	// The hover text: on/off, colour, shadow colour and depth; then the trimming of all text.
	public void SetHoverTextEnabled(bool value) { hoverTextEnabled = value; Invalidate(); }
	public void SetHoverTextColor(Color value) { hoverTextColor = value; Invalidate(); }
	public void SetHoverTextShadowColor(Color value) { hoverTextShadowColor = value; Invalidate(); }
	public void SetHoverTextShadowDepth(int value) { hoverTextShadowDepth = value; Invalidate(); }
	public void SetTrimming(StringTrimming value) { trimming = value; Invalidate(); }

	// A disabled link does not click, whatever sends it the mouse messages.
	protected override void OnClick(EventArgs e) { if (Enabled) base.OnClick(e); }
	protected override void OnMouseEnter(EventArgs e) { base.OnMouseEnter(e); hovering = true; UpdateFade(); }
	protected override void OnMouseLeave(EventArgs e) { base.OnMouseLeave(e); hovering = false; pressing = false; UpdateFade(); }
	protected override void OnMouseDown(MouseEventArgs e) { base.OnMouseDown(e); pressing = e.Button == MouseButtons.Left; Invalidate(); }
	protected override void OnMouseUp(MouseEventArgs e) { base.OnMouseUp(e); pressing = false; Invalidate(); }

	/// <summary>Without fading the hover levels jump to their target; with it the timer moves them there.</summary>
	private void UpdateFade()
	{
		float target = hovering ? 1f : 0f;
		if (!imageFade)
			imageLevel = target;
		if (!textFade)
			textLevel = target;
		fadeTimer.Enabled = imageLevel != target || textLevel != target;
		Invalidate();
	}

	private float Step(float level, int interval)
	{
		float step = (float)fadeTimer.Interval / interval;
		return hovering ? Math.Min(1f, level + step) : Math.Max(0f, level - step);
	}

	protected override void OnPaint(PaintEventArgs e)
	{
		base.OnPaint(e);
		Graphics g = e.Graphics;
		if (!Enabled)
		{
			Bitmap image = disabledImage ?? normal.Image;
			if (image != null)
				DrawImage(g, image, ImageBounds(image, normal.Offset), disabledImage == null ? disabledBrightness : 0, 1f);
		}
		else
		{
			Look to = pressing ? pressed : hover;
			float t = pressing ? 1f : imageLevel;
			Bitmap image = (t >= 0.5f ? to.Image : null) ?? normal.Image;
			if (image != null)
			{
				Rectangle r = ImageBounds(image, new Point(Mix(normal.Offset.X, to.Offset.X, t), Mix(normal.Offset.Y, to.Offset.Y, t)));
				int depth = Mix(normal.ShadowDepth, to.ShadowDepth, t);
				if (imageShadow && depth > 0)
					DrawImage(g, image, new Rectangle(r.X + depth, r.Y + depth, r.Width, r.Height), Mix(normal.ShadowBrightness, to.ShadowBrightness, t), 1f);
				DrawImage(g, image, r, Mix(normal.Brightness, to.Brightness, t), 1f);
			}
		}
		float h = Enabled && hoverTextEnabled ? textLevel : 0f;
		GraphicsHelper.DrawTextX(g, Text, textFont ?? Font, Enabled ? Mix(textColor, hoverTextColor, h) : SystemColors.GrayText, Mix(textShadowColor, hoverTextShadowColor, h), Mix(textShadowDepth, hoverTextShadowDepth, h), textRectangle, textAlignment, textRenderingHint, trimming);
	}

	private Rectangle ImageBounds(Bitmap image, Point offset)
	{
		return stretchImage ? new Rectangle(imageRectangle.X + offset.X, imageRectangle.Y + offset.Y, imageRectangle.Width, imageRectangle.Height) : new Rectangle(offset, image.Size);
	}

	private static int Mix(int from, int to, float t)
	{
		return from + (int)Math.Round((to - from) * t);
	}

	private static Color Mix(Color from, Color to, float t)
	{
		return Color.FromArgb(Mix(from.A, to.A, t), Mix(from.R, to.R, t), Mix(from.G, to.G, t), Mix(from.B, to.B, t));
	}

	/// <summary>
	/// Draws image into bounds with its colours moved brightness/255 of the way to black (negative) or white (positive; -255..255)
	/// and its opacity multiplied by alpha. (Scaled, not shifted down: libgdiplus wraps negative colour values around.)
	/// </summary>
	internal static void DrawImage(Graphics g, Image image, Rectangle bounds, int brightness, float alpha)
	{
		float b = brightness / 255f;
		float scale = 1f - Math.Abs(b);
		float shift = Math.Max(b, 0f);
		using (ImageAttributes attributes = new ImageAttributes())
		{
			attributes.SetColorMatrix(new ColorMatrix { Matrix00 = scale, Matrix11 = scale, Matrix22 = scale, Matrix33 = alpha, Matrix40 = shift, Matrix41 = shift, Matrix42 = shift });
			g.DrawImage(image, bounds, 0, 0, image.Width, image.Height, GraphicsUnit.Pixel, attributes);
		}
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing)
			fadeTimer.Dispose();
		base.Dispose(disposing);
	}
}
