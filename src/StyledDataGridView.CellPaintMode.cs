using System;

public sealed partial class StyledDataGridView
{
	public enum CellPaintMode
	{
		// row-state gradients with separators (GridCellPainter.PaintCellByRowState)
		DarkWhite,
		// white and pale yellow alternate rows, the selected row highlighted (GridCellPainter.PaintAlternateCell)
		BlueWhite
	}
}
