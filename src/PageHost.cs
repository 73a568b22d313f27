using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;

// Shows one of its pages at a time below a row of drawn headers; a click on a header selects its page,
// which slides in from the right when Animated.
public class PageHost : Control
{
	public enum HeaderStyles
	{
		Rounded
	}

	public enum HeaderPositions
	{
		Top
	}

	public sealed class PageCollection : Collection<SectionPanel>
	{
		private readonly PageHost owner;

		internal PageCollection(PageHost owner)
		{
			this.owner = owner;
		}

		protected override void InsertItem(int index, SectionPanel page)
		{
			base.InsertItem(index, page);
			if (!owner.Controls.Contains(page))
				owner.Controls.Add(page);
			owner.PerformLayout();
		}
	}

	private const int HeaderRadius = 5;
	private readonly List<Rectangle> headers = new List<Rectangle>();
	private readonly Timer slideTimer = new Timer();
	private int selectedIndex;
	private bool headerVisible = true;
	private int headerHeight = 20;
	private int pagePadding;
	private int slideOffset;

	public PageHost()
	{
		Pages = new PageCollection(this);
		SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
		slideTimer.Interval = 15;
		slideTimer.Tick += SlideStep;
	}

	public PageCollection Pages { get; private set; }

	public bool Animated { get; set; }

	public int HeaderIndent { get; set; }

	public int HeaderSpacing { get; set; }

	public Color HeaderColor { get; set; } = Color.LightSteelBlue;

	public Color HeaderTextColor { get; set; } = Color.White;

	public Color ShadowColor { get; set; } = Color.Transparent;

	public int ShadowDepth { get; set; }

	public HeaderStyles HeaderStyle { get; set; }

	public HeaderPositions HeaderPosition { get; set; }

	public TextRenderingHint TextRenderingHint { get; set; } = TextRenderingHint.ClearTypeGridFit;

	public StringTrimming TextTrimming { get; set; } = StringTrimming.EllipsisCharacter;

	public int SelectedIndex
	{
		get { return selectedIndex; }
		set
		{
			if (value == selectedIndex)
				return;
			selectedIndex = value;
			slideOffset = Animated && Visible && IsHandleCreated ? PageBounds.Width : 0;
			if (slideOffset > 0)
				slideTimer.Start();
			PerformLayout();
			Invalidate();
		}
	}

	public bool HeaderVisible
	{
		get { return headerVisible; }
		set { headerVisible = value; PerformLayout(); Invalidate(); }
	}

	public int HeaderHeight
	{
		get { return headerHeight; }
		set { headerHeight = value; PerformLayout(); Invalidate(); }
	}

	public int PagePadding
	{
		get { return pagePadding; }
		set { pagePadding = value; PerformLayout(); }
	}

	private Rectangle PageBounds
	{
		get
		{
			int top = (headerVisible ? headerHeight : 0) + pagePadding;
			return new Rectangle(pagePadding, top, Math.Max(0, Width - 2 * pagePadding), Math.Max(0, Height - top - pagePadding));
		}
	}

	private void SlideStep(object sender, EventArgs e)
	{
		slideOffset = slideOffset * 2 / 3;
		if (slideOffset < 2)
		{
			slideOffset = 0;
			slideTimer.Stop();
		}
		PerformLayout();
	}

	protected override void OnLayout(LayoutEventArgs e)
	{
		base.OnLayout(e);
		Rectangle bounds = PageBounds;
		bounds.Offset(slideOffset, 0);
		for (int index = 0; index < Pages.Count; index++)
		{
			Pages[index].Bounds = bounds;
			Pages[index].Visible = index == selectedIndex;
		}
	}

	// The designer adds the pages while layout is suspended and resumes it without a layout: place them when shown.
	protected override void OnCreateControl()
	{
		base.OnCreateControl();
		PerformLayout();
	}

	protected override void OnPaint(PaintEventArgs e)
	{
		base.OnPaint(e);
		headers.Clear();
		if (!headerVisible || headerHeight <= 0)
			return;
		e.Graphics.SetClip(new Rectangle(0, 0, Width, headerHeight));
		int left = HeaderIndent;
		foreach (SectionPanel page in Pages)
		{
			Rectangle header = new Rectangle(left, 0, TextRenderer.MeasureText(page.Caption, Font).Width + 20, headerHeight);
			headers.Add(header);
			Color color = headers.Count - 1 == selectedIndex ? HeaderColor : ColorHelper.LighterColor(HeaderColor, 40);
			using (SolidBrush brush = new SolidBrush(color))
				GraphicsHelper.FillRoundedRectangle(e.Graphics, new Rectangle(header.X, 0, header.Width, headerHeight + HeaderRadius), HeaderRadius, brush, CornerStyle.In);
			GraphicsHelper.DrawTextX(e.Graphics, page.Caption, Font, HeaderTextColor, ShadowColor, ShadowDepth, header,
				ContentAlignment.MiddleCenter, TextRenderingHint, TextTrimming);
			left = header.Right + HeaderSpacing;
		}
	}

	protected override void OnMouseDown(MouseEventArgs e)
	{
		base.OnMouseDown(e);
		int index = headers.FindIndex(header => header.Contains(e.Location));
		if (index >= 0)
			SelectedIndex = index;
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing)
			slideTimer.Dispose();
		base.Dispose(disposing);
	}
}
