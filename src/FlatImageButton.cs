using System;
using System.Drawing;
using System.Windows.Forms;

// A CaptionLabel that acts as a button: the hover colour fades in and out while the mouse is over it,
// a press swaps the gradient and moves the content, hover and pressed texts and images replace the normal ones,
// and it draws a drop shadow. Disabled, it paints the disabled colours and raises no Click.
public class FlatImageButton : CaptionLabel
{
	bool hoverEnabled;
	string hoverText;
	CursorStyle cursorStyle;
	Bitmap hoverImage;
	Color hoverColor;
	BorderStyleOption borderStyle;
	Color shadowColor;
	int shadowDepth;
	string pressedText;
	Bitmap pressedImage;

	bool hovered;
	bool pressed;
	int hoverAlpha;

	public void SetHoverEnabled(bool value) { hoverEnabled = value; Invalidate(); }
	public void SetHoverText(string value) { hoverText = value; Invalidate(); }
	public void SetCursorStyle(CursorStyle value) { cursorStyle = value; UpdateCursor(); }
	public void SetHoverImage(Bitmap value) { hoverImage = value; Invalidate(); }
	public void SetHoverColor(Color value) { hoverColor = value; Invalidate(); }
	public void SetBorderStyle(BorderStyleOption value) { borderStyle = value; Invalidate(); }
	public void SetShadowColor(Color value) { shadowColor = value; Invalidate(); }
	public void SetShadowDepth(int value) { shadowDepth = value; Invalidate(); }
	public void SetPressedText(string value) { pressedText = value; Invalidate(); }
	public void SetPressedImage(Bitmap value) { pressedImage = value; Invalidate(); }

	protected override bool Pressed => pressed;
	protected override bool BorderShown => borderStyle == BorderStyleOption.Solid || borderStyle == BorderStyleOption.Flat && hovered;
	protected override string ShownText => pressed && !string.IsNullOrEmpty(pressedText) ? pressedText : (hovered && !string.IsNullOrEmpty(hoverText) ? hoverText : base.ShownText);
	protected override Bitmap ShownImage => pressed && pressedImage != null ? pressedImage : (hovered && hoverImage != null ? hoverImage : base.ShownImage);

	protected override Rectangle PaintShadow(Graphics g, Rectangle bounds, int radius)
	{
		if (shadowDepth <= 0)
			return bounds;
		bounds.Width -= shadowDepth;
		bounds.Height -= shadowDepth;
		Rectangle shadow = bounds;
		shadow.Offset(shadowDepth, shadowDepth);
		using (SolidBrush brush = new SolidBrush(shadowColor))
			GraphicsHelper.FillRoundedRectangle(g, shadow, radius, brush, CornerStyle.In);
		return bounds;
	}

	protected override void PaintHover(Graphics g, Rectangle bounds, int radius)
	{
		if (hoverAlpha > 0)
			using (SolidBrush brush = new SolidBrush(Color.FromArgb(hoverColor.A * hoverAlpha / 255, hoverColor)))
				GraphicsHelper.FillRoundedRectangle(g, bounds, radius, brush, CornerStyle.In);
	}

	protected override bool Fade()
	{
		bool shown = hovered && hoverEnabled;
		hoverAlpha = Step(hoverAlpha, shown);
		return base.Fade() | hoverAlpha != (shown ? 255 : 0);
	}

	void UpdateCursor()
	{
		Cursor = Enabled && cursorStyle == CursorStyle.Hand ? Cursors.Hand : Cursors.Default;
	}

	protected override void OnEnabledChanged(EventArgs e)
	{
		hovered = false;
		pressed = false;
		hoverAlpha = 0;
		UpdateCursor();
		Invalidate();
		base.OnEnabledChanged(e);
	}

	protected override void OnMouseEnter(EventArgs e)
	{
		hovered = Enabled;
		StartFade();
		base.OnMouseEnter(e);
	}

	protected override void OnMouseLeave(EventArgs e)
	{
		hovered = false;
		pressed = false;
		StartFade();
		base.OnMouseLeave(e);
	}

	protected override void OnMouseDown(MouseEventArgs e)
	{
		pressed = Enabled && e.Button == MouseButtons.Left;
		Invalidate();
		base.OnMouseDown(e);
	}

	protected override void OnMouseUp(MouseEventArgs e)
	{
		pressed = false;
		Invalidate();
		base.OnMouseUp(e);
	}

	protected override void OnClick(EventArgs e)
	{
		if (Enabled)
			base.OnClick(e);
	}
}
