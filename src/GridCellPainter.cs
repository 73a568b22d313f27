using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;

public static partial class GridCellPainter
{
	public static GridCellPainter.ShadingStyle CurrentShading = GridCellPainter.ShadingStyle.Linear2;

	public static void PaintCellBackground(DataGridViewCellPaintingEventArgs e, StyledDataGridView grid, Color topColor, Color bottomColor, bool exceptRow)
	{
		GridCellPainter.PaintCellBackgroundWithSeparator(e, grid, topColor, bottomColor, true, exceptRow);
	}

	public static void PaintCellBackgroundWithSeparator(DataGridViewCellPaintingEventArgs e, StyledDataGridView grid, Color topColor, Color bottomColor, bool drawSelectionColor, bool exceptRow)
	{
		Rectangle rect = new Rectangle(e.CellBounds.Left, e.CellBounds.Top, e.CellBounds.Width, e.CellBounds.Height);
		if (GridCellPainter.CurrentShading == GridCellPainter.ShadingStyle.Linear2)
		{
			using (LinearGradientBrush brush = new LinearGradientBrush(rect, topColor, bottomColor, LinearGradientMode.Vertical))
				e.Graphics.FillRectangle(brush, rect);
		}
		else
		{
			using (SolidBrush brush2 = new SolidBrush(topColor))
				e.Graphics.FillRectangle(brush2, rect);
		}
		if (grid.SelectedRows.Count != 0)
		{
			if ((e.RowIndex != grid.SelectedRows[0].Index || !exceptRow) && drawSelectionColor)
			{
				using (Pen pen = new Pen(Color.Gainsboro, 1f))
				{
					pen.DashStyle = DashStyle.DashDot;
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
		Color color = grid.PrimaryRowColor;
		Color color2 = grid.PrimaryRowEdgeColor;
		if (grid.SelectedRows.Count != 0)
		{
			if (GridCellPainter.CurrentShading != GridCellPainter.ShadingStyle.Linear2)
			{
				color = grid.PrimaryRowColor;
				if (drawSelectionColor && e.RowIndex == grid.SelectedRows[0].Index)
				{
					color = grid.SelectedRowEdgeColor;
				}
				else if (e.RowIndex % 2 != 0)
				{
					color = grid.PrimaryRowEdgeColor;
				}
			}
			else if (drawSelectionColor && e.RowIndex == grid.SelectedRows[0].Index)
			{
				color = grid.SelectedRowColor;
				color2 = grid.SelectedRowEdgeColor;
			}
			else if (e.RowIndex % 2 != 0)
			{
				color = grid.SecondaryRowColor;
				color2 = grid.SecondaryRowEdgeColor;
			}
		}
		GridCellPainter.PaintCellBackground(e, grid, color, color2, drawSelectionColor);
	}

	public static void PaintAlternateCell(DataGridViewCellPaintingEventArgs e, StyledDataGridView grid)
	{
		Color color = Color.White;
		Color color2 = Color.FromArgb(255, 230, 100);
		Color color3 = Color.FromArgb(70, color2);
		Rectangle rect = new Rectangle(e.CellBounds.Left, e.CellBounds.Top, e.CellBounds.Width, e.CellBounds.Height);
		e.Graphics.FillRectangle(Brushes.White, rect);
		Color color4 = color;
		if (e.RowIndex % 2 != 0)
		{
			color4 = color3;
		}
		if (grid.SelectedRows.Count != 0 && e.RowIndex == grid.SelectedRows[0].Index)
		{
			color4 = color2;
		}
		using (SolidBrush brush = new SolidBrush(color4))
			e.Graphics.FillRectangle(brush, rect);
		using (Pen pen = new Pen(Color.FromArgb(20, 0, 0, 0), 1f))
			e.Graphics.DrawLine(pen, new Point(e.CellBounds.Left + e.CellBounds.Width - 1, e.CellBounds.Top), new Point(e.CellBounds.Left + e.CellBounds.Width - 1, e.CellBounds.Top + e.CellBounds.Height - 1));
	}
}
