using System;
using System.Drawing;
using System.Windows.Forms;

// Helpers for a grid bound to a query whose first column is the row id.
public static class GridHelper
{
	// Sets the font of the cells and headers, and read-only.
	public static void ApplyStyle(DataGridView grid, Font font, bool readOnly)
	{
		grid.DefaultCellStyle.Font = font;
		grid.ColumnHeadersDefaultCellStyle.Font = font;
		grid.ReadOnly = readOnly;
	}

	// Shows the named columns and hides all others.
	public static void ShowColumns(DataGridView grid, string[] columns)
	{
		foreach (DataGridViewColumn column in grid.Columns)
		{
			column.Visible = Array.IndexOf(columns, column.Name) >= 0;
		}
	}

	// Selects the row with this id, if there is one.
	public static void SelectRow(DataGridView grid, int id)
	{
		foreach (DataGridViewRow row in grid.Rows)
		{
			if (Convert.ToInt32(row.Cells[0].Value) == id)
			{
				row.Selected = true;
			}
		}
	}

	// The id of the selected row, -1 when none is selected.
	public static int GetSelectedId(DataGridView grid)
	{
		return grid.SelectedRows.Count > 0 ? Convert.ToInt32(grid.SelectedRows[0].Cells[0].Value) : -1;
	}
}
