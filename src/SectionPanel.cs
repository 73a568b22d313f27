using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;

// A page with a caption bar across its top; the controls it holds sit below the bar.
public class SectionPanel : Panel
{
	private Color headerColor = Color.LightSteelBlue;
	private string caption = string.Empty;
	private Color captionColor = Color.Black;
	private Font captionFont;
	private bool showHeader = true;

	public SectionPanel(IContainer container)
	{
		container.Add(this);
		SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.ResizeRedraw, true);
		captionFont = Font;
		UpdateHeader();
	}

	public Color HeaderColor
	{
		get { return headerColor; }
		set { headerColor = value; Invalidate(); }
	}

	public string Caption
	{
		get { return caption; }
		set { caption = value; Invalidate(); }
	}

	public Color CaptionColor
	{
		get { return captionColor; }
		set { captionColor = value; Invalidate(); }
	}

	public Font CaptionFont
	{
		get { return captionFont; }
		set { captionFont = value; UpdateHeader(); }
	}

	public bool ShowHeader
	{
		get { return showHeader; }
		set { showHeader = value; UpdateHeader(); }
	}

	private int HeaderHeight
	{
		get { return showHeader ? captionFont.Height + 8 : 0; }
	}

	private void UpdateHeader()
	{
		Padding = new Padding(0, HeaderHeight, 0, 0);
		Invalidate();
	}

	protected override void OnPaint(PaintEventArgs e)
	{
		base.OnPaint(e);
		if (!showHeader || Width <= 0)
			return;
		Rectangle bar = new Rectangle(0, 0, Width, HeaderHeight);
		using (LinearGradientBrush brush = new LinearGradientBrush(bar, ColorHelper.LighterColor(headerColor, 50), headerColor, LinearGradientMode.Vertical))
			e.Graphics.FillRectangle(brush, bar);
		bar.Inflate(-6, 0);
		GraphicsHelper.DrawTextX(e.Graphics, caption, captionFont, captionColor, Color.Transparent, 0, bar,
			ContentAlignment.MiddleLeft, TextRenderingHint.ClearTypeGridFit, StringTrimming.EllipsisCharacter);
	}
}
