/*
 * Paints DataGridView cell backgrounds for StyledDataGridView while its CellPainting event runs.
 * PaintSelectableCell and PaintCellByRowState pick a top and a bottom color from the grid's public
 * row-color fields. The choice depends on whether the cell's row is the first selected row or an
 * odd row. They then pass the colors to PaintCellBackground, which fills the cell and may draw a
 * dash-dot separator on its right edge. CurrentShading is static state shared by every grid:
 * Linear2 gives a vertical gradient, and any other style fills with the top color alone.
 * PaintAlternateCell is a separate path with a fixed palette that ignores the grid's color fields.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;

public static partial class GridCellPainter
{
	/// <summary>
	/// Static and mutable, so changing it alters the shading of every grid painted afterwards, not
	/// of one instance.
	/// </summary>
	public static GridCellPainter.ShadingStyle CurrentShading = GridCellPainter.ShadingStyle.Linear2;

	public static void PaintCellBackground(DataGridViewCellPaintingEventArgs e, StyledDataGridView grid, Color topColor, Color bottomColor, bool exceptRow)
	{
		// Always asks for the separator; exceptRow then decides whether the selected row is spared
		// from it.
		GridCellPainter.PaintCellBackgroundWithSeparator(e, grid, topColor, bottomColor, true, exceptRow);
	}

	public static void PaintCellBackgroundWithSeparator(DataGridViewCellPaintingEventArgs e, StyledDataGridView grid, Color topColor, Color bottomColor, bool drawSeparator, bool exceptRow)
	{
		Rectangle rect = new Rectangle(e.CellBounds.Left, e.CellBounds.Top, e.CellBounds.Width, e.CellBounds.Height);
		if (GridCellPainter.CurrentShading == GridCellPainter.ShadingStyle.Linear2)
		{
			using (LinearGradientBrush brush = new LinearGradientBrush(rect, topColor, bottomColor, LinearGradientMode.Vertical))
				e.Graphics.FillRectangle(brush, rect);
		}
		else
		{
			using (SolidBrush brush = new SolidBrush(topColor))
				e.Graphics.FillRectangle(brush, rect);
		}
		// With no selected row no separator is drawn at all, even when drawSeparator is true.
		if (grid.SelectedRows.Count != 0)
		{
			// The separator is skipped only for the first selected row, and only when exceptRow is
			// set. For example, with row 3 selected and exceptRow true, row 3 gets no line while
			// rows 2 and 4 each get one.
			if ((e.RowIndex != grid.SelectedRows[0].Index || !exceptRow) && drawSeparator)
			{
				using (Pen pen = new Pen(Color.Gainsboro, 1f))
				{
					pen.DashStyle = DashStyle.DashDot;
					// The -1 puts the line on the cell's own rightmost pixel column rather than on
					// the first column of the neighbouring cell.
					e.Graphics.DrawLine(pen, new Point(e.CellBounds.Left + e.CellBounds.Width - 1, e.CellBounds.Top), new Point(e.CellBounds.Left + e.CellBounds.Width - 1, e.CellBounds.Top + e.CellBounds.Height - 1));
				}
			}
		}
	}

	public static void PaintSelectableCell(DataGridViewCellPaintingEventArgs e, StyledDataGridView grid)
	{
		GridCellPainter.PaintCellByRowState(e, grid, true);
	}

	public static void PaintCellByRowState(DataGridViewCellPaintingEventArgs e, StyledDataGridView grid, bool drawSelectionColor)
	{
		Color topColor = grid.PrimaryRowColor;
		Color bottomColor = grid.PrimaryRowEdgeColor;
		// Without a selection every row keeps the primary colors, so odd rows are not striped
		// either.
		if (grid.SelectedRows.Count != 0)
		{
			// Solid shading only uses topColor, so the selected row and odd rows are shown by
			// using an edge color as the whole fill.
			if (GridCellPainter.CurrentShading != GridCellPainter.ShadingStyle.Linear2)
			{
				topColor = grid.PrimaryRowColor;
				if (drawSelectionColor && e.RowIndex == grid.SelectedRows[0].Index)
				{
					topColor = grid.SelectedRowEdgeColor;
				}
				else if (e.RowIndex % 2 != 0)
				{
					topColor = grid.PrimaryRowEdgeColor;
				}
			}
			else if (drawSelectionColor && e.RowIndex == grid.SelectedRows[0].Index)
			{
				topColor = grid.SelectedRowColor;
				bottomColor = grid.SelectedRowEdgeColor;
			}
			else if (e.RowIndex % 2 != 0)
			{
				topColor = grid.SecondaryRowColor;
				bottomColor = grid.SecondaryRowEdgeColor;
			}
		}
		// drawSelectionColor is also passed as exceptRow, so when selection highlighting is off
		// the selected row gets a separator as well.
		GridCellPainter.PaintCellBackground(e, grid, topColor, bottomColor, drawSelectionColor);
	}

	public static void PaintAlternateCell(DataGridViewCellPaintingEventArgs e, StyledDataGridView grid)
	{
		Color evenRowColor = Color.White;
		Color selectedRowColor = Color.FromArgb(255, 230, 100);
		// Odd rows use the selection yellow at alpha 70 over the white base, which gives a pale
		// tint of it.
		Color oddRowColor = Color.FromArgb(70, selectedRowColor);
		Rectangle rect = new Rectangle(e.CellBounds.Left, e.CellBounds.Top, e.CellBounds.Width, e.CellBounds.Height);
		// The white base goes down first so the translucent odd-row color blends against white
		// rather than against whatever was under the cell.
		e.Graphics.FillRectangle(Brushes.White, rect);
		Color fillColor = evenRowColor;
		if (e.RowIndex % 2 != 0)
		{
			fillColor = oddRowColor;
		}
		// Tested after the odd-row check, so the selected row's color wins over striping.
		if (grid.SelectedRows.Count != 0 && e.RowIndex == grid.SelectedRows[0].Index)
		{
			fillColor = selectedRowColor;
		}
		using (SolidBrush brush = new SolidBrush(fillColor))
			e.Graphics.FillRectangle(brush, rect);
		using (Pen pen = new Pen(Color.FromArgb(20, 0, 0, 0), 1f))
			e.Graphics.DrawLine(pen, new Point(e.CellBounds.Left + e.CellBounds.Width - 1, e.CellBounds.Top), new Point(e.CellBounds.Left + e.CellBounds.Width - 1, e.CellBounds.Top + e.CellBounds.Height - 1));
	}
}
