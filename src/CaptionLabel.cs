using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;

// A painted caption: a gradient body with gloss, border and inner border, an image and shadowed text.
// New text fades in, cleared text fades out. It also holds other controls (a panel of buttons).
// FlatImageButton adds the button looks on top of this painting and of these settings.
public class CaptionLabel : Control
{
	ButtonShape shape;
	Color glossStartColor;
	Color glossEndColor;
	int glossInset;
	int cornerRadius;
	Color gradientStartColor;
	Color gradientEndColor;
	int borderWidth;
	Color borderColor;
	Color innerBorderColor;
	bool showGloss;
	CompositingQuality compositingQuality;
	int gradientAngle;
	Bitmap image;
	int imagePadding;
	bool stretchImage;
	int fadeInDuration;
	FrameStyle innerBorderStyle;
	SmoothingMode smoothingMode;
	OuterFrameStyle outerFrameStyle;
	string toolTipTitle;
	Color toolTipTitleColor;
	Font toolTipTitleFont;
	int textOffset;
	bool textShadow;
	int fadeOutDuration;
	TextImageRelation textImageRelation;
	TextRenderingHint textRenderingHint;
	Color textShadowColor;
	int textShadowDepth;
	Color disabledBackColor;
	Color disabledBorderColor;
	bool grayWhenDisabled;

	readonly Timer fadeTimer = new Timer();
	readonly ToolTip toolTip = new ToolTip();
	string shownText = string.Empty;
	int textAlpha = 255;

	public CaptionLabel()
	{
		SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor | ControlStyles.UserPaint, true);
		fadeTimer.Interval = 20;
		fadeTimer.Tick += FadeTick;
		toolTip.OwnerDraw = true;
		toolTip.Popup += ToolTipPopup;
		toolTip.Draw += ToolTipDraw;
	}

	public void SetShape(ButtonShape value) { shape = value; Invalidate(); }
	public void SetGlossStartColor(Color value) { glossStartColor = value; Invalidate(); }
	public void SetGlossEndColor(Color value) { glossEndColor = value; Invalidate(); }
	public void SetGlossInset(int value) { glossInset = value; Invalidate(); }
	public void SetCornerRadius(int value) { cornerRadius = value; Invalidate(); }
	public void SetGradientStartColor(Color value) { gradientStartColor = value; Invalidate(); }
	public void SetGradientEndColor(Color value) { gradientEndColor = value; Invalidate(); }
	public void SetBorderWidth(int value) { borderWidth = value; Invalidate(); }
	public void SetBorderColor(Color value) { borderColor = value; Invalidate(); }
	public void SetInnerBorderColor(Color value) { innerBorderColor = value; Invalidate(); }
	public void SetShowGloss(bool value) { showGloss = value; Invalidate(); }
	public void SetCompositingQuality(CompositingQuality value) { compositingQuality = value; Invalidate(); }
	public void SetGradientAngle(int value) { gradientAngle = value; Invalidate(); }
	public void SetImage(Bitmap value) { image = value; Invalidate(); }
	public void SetImagePadding(int value) { imagePadding = value; Invalidate(); }
	public void SetStretchImage(bool value) { stretchImage = value; Invalidate(); }
	public void SetFadeInDuration(int value) { fadeInDuration = value; }
	public void SetInnerBorderStyle(FrameStyle value) { innerBorderStyle = value; Invalidate(); }
	public void SetSmoothingMode(SmoothingMode value) { smoothingMode = value; Invalidate(); }
	// OuterFrameStyle has only None, so no outer frame is ever drawn.
	public void SetOuterFrameStyle(OuterFrameStyle value) { outerFrameStyle = value; }
	public void SetToolTipTitle(string value) { toolTipTitle = value; toolTip.SetToolTip(this, value); }
	public void SetToolTipTitleColor(Color value) { toolTipTitleColor = value; }
	public void SetToolTipTitleFont(Font value) { toolTipTitleFont = value; }
	public void SetTextOffset(int value) { textOffset = value; Invalidate(); }
	public void SetTextShadow(bool value) { textShadow = value; Invalidate(); }
	public void SetFadeOutDuration(int value) { fadeOutDuration = value; }
	public void SetTextImageRelation(TextImageRelation value) { textImageRelation = value; Invalidate(); }
	public void SetTextRenderingHint(TextRenderingHint value) { textRenderingHint = value; Invalidate(); }
	public void SetTextShadowColor(Color value) { textShadowColor = value; Invalidate(); }
	public void SetTextShadowDepth(int value) { textShadowDepth = value; Invalidate(); }
	public void SetDisabledBackColor(Color value) { disabledBackColor = value; Invalidate(); }
	public void SetDisabledBorderColor(Color value) { disabledBorderColor = value; Invalidate(); }
	public void SetGrayWhenDisabled(bool value) { grayWhenDisabled = value; Invalidate(); }

	// The looks FlatImageButton changes while hovered or pressed.
	protected virtual bool Pressed => false;
	protected virtual bool BorderShown => true;
	protected virtual string ShownText => shownText;
	protected virtual Bitmap ShownImage => image;
	protected virtual Rectangle PaintShadow(Graphics g, Rectangle bounds, int radius) => bounds;
	protected virtual void PaintHover(Graphics g, Rectangle bounds, int radius) { }

	protected override void OnTextChanged(EventArgs e)
	{
		base.OnTextChanged(e);
		if (!IsHandleCreated)
		{
			shownText = Text;
			textAlpha = 255;
		}
		else
		{
			if (Text.Length > 0)
			{
				shownText = Text;
				textAlpha = 0;
			}
			StartFade();
		}
		Invalidate();
	}

	protected void StartFade()
	{
		fadeTimer.Start();
	}

	// Moves a 0..255 fade level one timer tick up (over the fade-in duration) or down (over the fade-out duration).
	protected int Step(int level, bool up)
	{
		int duration = up ? fadeInDuration : fadeOutDuration;
		int step = duration > fadeTimer.Interval ? 255 * fadeTimer.Interval / duration : 255;
		return up ? Math.Min(255, level + step) : Math.Max(0, level - step);
	}

	// One tick of every fade; true while some fade has not reached its end.
	protected virtual bool Fade()
	{
		bool shown = Text.Length > 0;
		textAlpha = Step(textAlpha, shown);
		return textAlpha != (shown ? 255 : 0);
	}

	void FadeTick(object sender, EventArgs e)
	{
		if (!Fade())
			fadeTimer.Stop();
		Invalidate();
	}

	void ToolTipPopup(object sender, PopupEventArgs e)
	{
		e.ToolTipSize = TextRenderer.MeasureText(toolTipTitle, toolTipTitleFont) + new Size(8, 6);
	}

	void ToolTipDraw(object sender, DrawToolTipEventArgs e)
	{
		e.DrawBackground();
		e.DrawBorder();
		TextRenderer.DrawText(e.Graphics, e.ToolTipText, toolTipTitleFont, e.Bounds, toolTipTitleColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
	}

	protected override void OnPaint(PaintEventArgs e)
	{
		Graphics g = e.Graphics;
		g.CompositingQuality = compositingQuality;
		g.SmoothingMode = smoothingMode;
		int radius = shape == ButtonShape.Rounded ? cornerRadius : 0;
		Rectangle bounds = PaintShadow(g, new Rectangle(0, 0, Width - 1, Height - 1), radius);
		bool pressed = Pressed;

		// body: the gradient (its ends swapped while pressed, 0 degrees runs top to bottom), or the disabled colour
		Color start = !Enabled ? disabledBackColor : (pressed ? gradientEndColor : gradientStartColor);
		Color end = !Enabled ? disabledBackColor : (pressed ? gradientStartColor : gradientEndColor);
		using (LinearGradientBrush brush = new LinearGradientBrush(bounds, start, end, 90f + gradientAngle))
			GraphicsHelper.FillRoundedRectangle(g, bounds, radius, brush, CornerStyle.In);
		PaintHover(g, bounds, radius);

		// gloss over the upper half, inset from the outline
		Rectangle gloss = Rectangle.Inflate(bounds, -glossInset, -glossInset);
		gloss.Height /= 2;
		if (showGloss && gloss.Width > 0 && gloss.Height > 0)
			using (LinearGradientBrush brush = new LinearGradientBrush(gloss, glossStartColor, glossEndColor, 90f))
				GraphicsHelper.FillRoundedRectangle(g, gloss, Math.Max(0, radius - glossInset), brush, CornerStyle.In);

		if (borderWidth > 0 && BorderShown)
			using (Pen pen = new Pen(Enabled ? borderColor : disabledBorderColor, borderWidth))
				GraphicsHelper.DrawRoundedRectangle(g, bounds, radius, pen, CornerStyle.In);
		int inset = Math.Max(1, borderWidth);
		if (innerBorderStyle != FrameStyle.None)
			using (Pen pen = new Pen(Enabled ? innerBorderColor : disabledBorderColor))
				GraphicsHelper.DrawRoundedRectangle(g, Rectangle.Inflate(bounds, -inset, -inset), innerBorderStyle == FrameStyle.Rounded ? cornerRadius : Math.Max(0, radius - inset), pen, CornerStyle.In);

		// image and text, laid out by the text-image relation; pressed content moves by one pixel
		Rectangle content = Rectangle.Inflate(bounds, -inset, -inset);
		if (pressed)
			content.Offset(1, 1);
		Rectangle textBox = content;
		Bitmap shownImage = ShownImage;
		if (shownImage != null)
		{
			Rectangle box = content;
			int width = shownImage.Width + 2 * imagePadding;
			int height = shownImage.Height + 2 * imagePadding;
			switch (textImageRelation)
			{
				case TextImageRelation.ImageBeforeText:
					box.Width = width;
					textBox = Rectangle.FromLTRB(box.Right, content.Top, content.Right, content.Bottom);
					break;
				case TextImageRelation.TextBeforeImage:
					box = Rectangle.FromLTRB(content.Right - width, content.Top, content.Right, content.Bottom);
					textBox = Rectangle.FromLTRB(content.Left, content.Top, box.Left, content.Bottom);
					break;
				case TextImageRelation.ImageAboveText:
					box.Height = height;
					textBox = Rectangle.FromLTRB(content.Left, box.Bottom, content.Right, content.Bottom);
					break;
				case TextImageRelation.TextAboveImage:
					box = Rectangle.FromLTRB(content.Left, content.Bottom - height, content.Right, content.Bottom);
					textBox = Rectangle.FromLTRB(content.Left, content.Top, content.Right, box.Top);
					break;
			}
			box.Inflate(-imagePadding, -imagePadding);
			Rectangle target = stretchImage ? box : new Rectangle(box.X + (box.Width - shownImage.Width) / 2, box.Y + (box.Height - shownImage.Height) / 2, shownImage.Width, shownImage.Height);
			if (Enabled || !grayWhenDisabled)
				g.DrawImage(shownImage, target);
			else
				using (Image gray = ToolStripRenderer.CreateDisabledImage(shownImage))
					g.DrawImage(gray, target);
		}

		string text = ShownText;
		if (!string.IsNullOrEmpty(text))
		{
			textBox.Offset(textOffset, 0);
			Color color = Enabled || !grayWhenDisabled ? ForeColor : SystemColors.GrayText;
			GraphicsHelper.DrawTextX(g, text, Font, Color.FromArgb(color.A * textAlpha / 255, color), Color.FromArgb(textShadowColor.A * textAlpha / 255, textShadowColor), textShadow ? textShadowDepth : 0, textBox, ContentAlignment.MiddleCenter, textRenderingHint, StringTrimming.EllipsisCharacter);
		}
		base.OnPaint(e);
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing)
		{
			fadeTimer.Dispose();
			toolTip.Dispose();
		}
		base.Dispose(disposing);
	}
}
