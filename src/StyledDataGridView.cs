/*
 * A read-only DataGridView that selects one full row at a time and draws its own cells. For data
 * rows, OnCellPainting paints the background through GridCellPainter according to the instance's
 * CellPaintMode. It then draws the formatted value with DrawCellText and marks the event handled,
 * so default cell rendering is skipped. DarkWhite uses the public row-color fields and the
 * paintEnabled flag; BlueWhite uses GridCellPainter's fixed palette. Any other mode, and any
 * header cell, falls through to default painting.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;

[ToolboxBitmap(typeof(DataGridView))]
public sealed partial class StyledDataGridView : DataGridView
{
	public StyledDataGridView()
	{
		// AllPaintingInWmPaint together with the double-buffer styles limits flicker while every
		// cell is custom painted.
		base.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
		base.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
		base.SetStyle(ControlStyles.DoubleBuffer, true);
		base.SetStyle(ControlStyles.ResizeRedraw, true);
		base.SetStyle(ControlStyles.Selectable, true);
		base.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
		base.SetStyle(ControlStyles.UserPaint, true);
		base.SuspendLayout();
		// A later assignment in this constructor overrides this name.
		base.Name = "FTable";
		this.AllowUserToAddRows = false;
		this.AllowUserToDeleteRows = false;
		this.AllowUserToResizeColumns = false;
		this.AllowUserToResizeRows = false;
		this.BackgroundColor = Color.White;
		this.CausesValidation = false;
		this.CellBorderStyle = DataGridViewCellBorderStyle.None;
		this.ClipboardCopyMode = DataGridViewClipboardCopyMode.Disable;
		this.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
		this.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
		this.GridColor = Color.WhiteSmoke;
		this.Location = new Point(0, 0);
		this.MultiSelect = false;
		base.Name = "tableC";
		this.ReadOnly = true;
		this.RowHeadersVisible = false;
		this.RowHeadersWidth = 20;
		this.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
		this.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
		base.Size = new Size(851, 284);
		// false ends the layout batch without forcing an immediate layout pass.
		base.ResumeLayout(false);
	}

	public StyledDataGridView.CellPaintMode GetCellPaintMode()
	{
		return this.cellPaintMode;
	}

	/// <summary>
	/// Takes effect on the next paint; nothing here invalidates the grid.
	/// </summary>
	public void SetCellPaintMode(StyledDataGridView.CellPaintMode _Value)
	{
		this.cellPaintMode = _Value;
	}

	public bool IsPaintEnabled()
	{
		return this.paintEnabled;
	}

	/// <summary>
	/// Passed to PaintCellByRowState as drawSelectionColor. Setting it false stops the selected row
	/// from being highlighted in DarkWhite mode and also gives that row a separator.
	/// </summary>
	public void SetPaintEnabled(bool _Value)
	{
		this.paintEnabled = _Value;
	}

	/// <summary>
	/// Formats numeric and DateTime values with the cell style's Format string, picks a text color
	/// and draws through GraphicsHelper.DrawTextX. DBNull and null draw as an empty string.
	/// </summary>
	private void DrawCellText(DataGridViewCellPaintingEventArgs e)
	{
		string s = string.Empty;
		if (e.Value != DBNull.Value && e.Value != null)
		{
			s = e.Value.ToString();
			// Each test matches the exact runtime type; byte, uint and any other type keep their
			// plain ToString text.
			if (e.Value.GetType() == typeof(short))
			{
				s = Convert.ToInt16(e.Value).ToString(e.CellStyle.Format);
			}
			if (e.Value.GetType() == typeof(int))
			{
				s = Convert.ToInt32(e.Value).ToString(e.CellStyle.Format);
			}
			if (e.Value.GetType() == typeof(long))
			{
				s = Convert.ToInt64(e.Value).ToString(e.CellStyle.Format);
			}
			if (e.Value.GetType() == typeof(decimal))
			{
				s = Convert.ToDecimal(e.Value).ToString(e.CellStyle.Format);
			}
			if (e.Value.GetType() == typeof(double))
			{
				s = Convert.ToDouble(e.Value).ToString(e.CellStyle.Format);
			}
			if (e.Value.GetType() == typeof(float))
			{
				s = Convert.ToSingle(e.Value).ToString(e.CellStyle.Format);
			}
			if (e.Value.GetType() == typeof(DateTime))
			{
				s = Convert.ToDateTime(e.Value).ToString(e.CellStyle.Format);
			}
		}
		// Text color follows the same order as the background: the selected row first, then odd
		// rows. With no selection every row uses rowTextColor.
		Color textColor = this.rowTextColor;
		if (this.SelectedRows.Count != 0)
		{
			if (e.RowIndex == this.SelectedRows[0].Index)
			{
				textColor = this.selectedRowTextColor;
			}
			else if (e.RowIndex % 2 != 0)
			{
				textColor = this.alternateRowTextColor;
			}
		}
		// An 8 pt font is drawn at 8.5 pt and other sizes are used unchanged. The text box is
		// inset 2 px from the top, bottom and right edges, and the temporary Font is disposed
		// after drawing.
		using (Font font = new Font(e.CellStyle.Font.Name, e.CellStyle.Font.Size + ((e.CellStyle.Font.Size == 8f) ? 0.5f : 0f), e.CellStyle.Font.Style))
			GraphicsHelper.DrawTextX(e.Graphics, s, font, textColor, Color.FromArgb(20, 0, 0, 0), 1, new Rectangle(e.CellBounds.Left, e.CellBounds.Top + 2, e.CellBounds.Width - 2, e.CellBounds.Height - 4), this.ToContentAlignment(e.CellStyle.Alignment), this.textRenderingHint, this.stringTrimming);
	}

	/// <summary>
	/// Maps each of the nine named alignments one to one; any other value, such as NotSet, falls
	/// back to MiddleLeft.
	/// </summary>
	private ContentAlignment ToContentAlignment(DataGridViewContentAlignment align)
	{
		ContentAlignment result = ContentAlignment.MiddleLeft;
		switch (align)
		{
		case DataGridViewContentAlignment.TopLeft:
			result = ContentAlignment.TopLeft;
			break;
		case DataGridViewContentAlignment.TopCenter:
			result = ContentAlignment.TopCenter;
			break;
		case DataGridViewContentAlignment.TopRight:
			result = ContentAlignment.TopRight;
			break;
		case DataGridViewContentAlignment.MiddleLeft:
			result = ContentAlignment.MiddleLeft;
			break;
		case DataGridViewContentAlignment.MiddleCenter:
			result = ContentAlignment.MiddleCenter;
			break;
		case DataGridViewContentAlignment.MiddleRight:
			result = ContentAlignment.MiddleRight;
			break;
		case DataGridViewContentAlignment.BottomLeft:
			result = ContentAlignment.BottomLeft;
			break;
		case DataGridViewContentAlignment.BottomCenter:
			result = ContentAlignment.BottomCenter;
			break;
		case DataGridViewContentAlignment.BottomRight:
			result = ContentAlignment.BottomRight;
			break;
		}
		return result;
	}

	protected override void OnCellPainting(DataGridViewCellPaintingEventArgs e)
	{
		// Header cells (row index -1) and painting while the grid is hidden go straight to base
		// handling.
		if (this.Visible && e.RowIndex >= 0)
		{
			switch (this.GetCellPaintMode())
			{
			case StyledDataGridView.CellPaintMode.DarkWhite:
				// Handled is reset before painting and set true afterwards, so the default cell
				// rendering is skipped once base.OnCellPainting raises the event.
				e.Handled = false;
				e.Graphics.SmoothingMode = this.smoothingMode;
				GridCellPainter.PaintCellByRowState(e, this, this.IsPaintEnabled());
				this.DrawCellText(e);
				e.Handled = true;
				break;
			case StyledDataGridView.CellPaintMode.BlueWhite:
				e.Handled = false;
				// BlueWhite always turns anti-aliasing off instead of using the smoothingMode
				// field.
				e.Graphics.SmoothingMode = SmoothingMode.None;
				GridCellPainter.PaintAlternateCell(e, this);
				this.DrawCellText(e);
				e.Handled = true;
				break;
			}
		}
		base.OnCellPainting(e);
	}

	/// <summary>
	/// DarkWhite is the mode in effect until SetCellPaintMode changes it.
	/// </summary>
	private StyledDataGridView.CellPaintMode cellPaintMode = StyledDataGridView.CellPaintMode.DarkWhite;

	private bool paintEnabled = true;

	public Color PrimaryRowColor = Color.White;

	/// <summary>
	/// Edge colors serve as the gradient's bottom color in Linear2 shading and as the whole fill in
	/// solid shading.
	/// </summary>
	public Color PrimaryRowEdgeColor = ColorHelper.LighterColor(Color.Gainsboro, 20);

	public Color SecondaryRowColor = Color.White;

	public Color SecondaryRowEdgeColor = ColorHelper.LighterColor(Color.Gainsboro, 20);

	public Color SelectedRowColor = Color.FromArgb(226, 241, 255);

	public Color SelectedRowEdgeColor = Color.FromArgb(157, 206, 255);

	private Color rowTextColor = Color.Black;

	private Color alternateRowTextColor = Color.Black;

	private Color selectedRowTextColor = Color.Black;

	/// <summary>
	/// Passed to DrawTextX for every cell, together with stringTrimming.
	/// </summary>
	private TextRenderingHint textRenderingHint = TextRenderingHint.ClearTypeGridFit;

	private StringTrimming stringTrimming = StringTrimming.EllipsisCharacter;

	private CompositingQuality compositingQuality = CompositingQuality.Default;

	private SmoothingMode smoothingMode = SmoothingMode.None;
}
