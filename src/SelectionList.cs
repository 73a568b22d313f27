using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

// A list of three items with, per year, the selected item, the checked items and the marked items.
// Click the box at the left of an item to check it, the item text to select it, the right column to mark it.
public class SelectionList : Control
{
	private const int HeaderHeight = 24;
	private const int CaptionHeight = 20;
	private const int CheckWidth = 20;

	private string title = string.Empty;
	private string format = "{0} {1}";
	private string caption = string.Empty;
	private Color headerColor = SystemColors.Control;
	private Font itemFont = Control.DefaultFont;
	private int columnWidth = 100;
	private string[] items = new string[0];
	private int year = DateTime.Now.Year;
	private Dictionary<int, int> selection = new Dictionary<int, int>();
	private Dictionary<int, int> checks = new Dictionary<int, int>();
	private Dictionary<int, int> marks = new Dictionary<int, int>();

	public SelectionList()
	{
		SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
	}

	public void SetTitle(string value) { title = value; }
	public void SetHeaderColor(Color value) { headerColor = value; }
	public void SetFormat(string value) { format = value; }
	public void SetItemFont(Font value) { itemFont = value; }
	public void SetColumnWidth(int value) { columnWidth = value; }
	public void SetCaption(string value) { caption = value; }
	public void SetItems(string[] value) { items = value; }
	public void SetYear(int value) { year = value; }

	public Dictionary<int, int> Selection() { return selection; }
	public void Selection(Dictionary<int, int> value) { selection = value; }
	public Dictionary<int, int> Checked() { return checks; }
	public void Checked(Dictionary<int, int> value) { checks = value; }
	public Dictionary<int, int> Marks() { return marks; }
	public void Marks(Dictionary<int, int> value) { marks = value; }

	// Drops the states shown, until they are loaded again.
	public void ResetView()
	{
		selection = new Dictionary<int, int>();
		checks = new Dictionary<int, int>();
		marks = new Dictionary<int, int>();
		Invalidate();
	}

	public void RefreshView()
	{
		Invalidate();
	}

	private int RowHeight
	{
		get { return Math.Max(22, itemFont.Height + 6); }
	}

	private static int StateOf(Dictionary<int, int> map, int year, int none)
	{
		int value;
		return map.TryGetValue(year, out value) ? value : none;
	}

	protected override void OnPaint(PaintEventArgs e)
	{
		base.OnPaint(e);
		e.Graphics.Clear(BackColor);
		using (var centre = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
		using (var left = new StringFormat { LineAlignment = StringAlignment.Center, Trimming = StringTrimming.EllipsisCharacter, FormatFlags = StringFormatFlags.NoWrap })
			DrawList(e.Graphics, centre, left);
	}

	private void DrawList(Graphics g, StringFormat centre, StringFormat left)
	{
		using (var brush = new SolidBrush(headerColor))
			g.FillRectangle(brush, 0, 0, Width, HeaderHeight);
		using (var bold = new Font(Font, FontStyle.Bold))
		using (var brush = new SolidBrush(ForeColor))
		{
			g.DrawString(string.Format(format, title, year), bold, brush, new Rectangle(0, 0, Width, HeaderHeight), centre);
			g.DrawString(caption, bold, brush, new Rectangle(CheckWidth, HeaderHeight, columnWidth, CaptionHeight), left);
		}
		g.DrawLine(SystemPens.ControlDark, 0, HeaderHeight + CaptionHeight - 1, Width, HeaderHeight + CaptionHeight - 1);

		int selected = StateOf(selection, year, -1);
		int checkedBits = StateOf(checks, year, 0);
		int markBits = StateOf(marks, year, 0);
		for (int i = 0; i < items.Length; i++)
		{
			var row = new Rectangle(0, HeaderHeight + CaptionHeight + i * RowHeight, Width, RowHeight);
			bool isSelected = i == selected;
			if (isSelected)
				g.FillRectangle(SystemBrushes.Highlight, CheckWidth, row.Y, columnWidth, row.Height);
			ControlPaint.DrawCheckBox(g, 3, row.Y + (row.Height - 14) / 2, 14, 14, (checkedBits & (1 << i)) != 0 ? ButtonState.Checked : ButtonState.Normal);
			using (var brush = new SolidBrush(isSelected ? SystemColors.HighlightText : ForeColor))
				g.DrawString(items[i], itemFont, brush, new Rectangle(CheckWidth, row.Y, columnWidth, row.Height), left);
			var markBox = new Rectangle(CheckWidth + columnWidth + 6, row.Y + (row.Height - 12) / 2, 12, 12);
			if ((markBits & (1 << i)) != 0)
				g.FillEllipse(Brushes.OrangeRed, markBox);
			g.DrawEllipse(SystemPens.ControlDark, markBox);
		}
		ControlPaint.DrawBorder(g, ClientRectangle, SystemColors.ControlDark, ButtonBorderStyle.Solid);
	}

	protected override void OnMouseDown(MouseEventArgs e)
	{
		base.OnMouseDown(e);
		int top = HeaderHeight + CaptionHeight;
		int index = (e.Y - top) / RowHeight;
		if (e.Y < top || index >= items.Length)
			return;
		if (e.X < CheckWidth)
			Toggle(checks, index);
		else if (e.X >= CheckWidth + columnWidth)
			Toggle(marks, index);
		else
			selection[year] = index;
		Invalidate();
	}

	private void Toggle(Dictionary<int, int> map, int index)
	{
		int bits = StateOf(map, year, 0) ^ (1 << index);
		if (bits == 0)
			map.Remove(year);
		else
			map[year] = bits;
	}
}
