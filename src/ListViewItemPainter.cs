/*
 * Owner-draws ListView item backgrounds for ThemedListView. PaintListItem chooses a
 * White-to-WhiteSmoke gradient, or the list's selected-item colors for the first selected item.
 * PaintListItemBackground then fills and outlines a rounded rectangle of radius 5 with those
 * colors through GraphicsHelper.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

public static class ListViewItemPainter
{
	public static void PaintListItemBackground(DrawListViewItemEventArgs e, ThemedListView listView, Color topColor, Color bottomColor, Color rectColor)
	{
		// The rectangle starts 3 px right of the item and reaches 15 px past its bottom, so its
		// lower edge lies below the item's own bounds.
		Rectangle bounds = new Rectangle(e.Bounds.Left + 3, e.Bounds.Top, e.Bounds.Width - 3, e.Bounds.Height + 15);
		using (LinearGradientBrush brush = new LinearGradientBrush(bounds, topColor, bottomColor, LinearGradientMode.Vertical))
			GraphicsHelper.FillRoundedRectangle(e.Graphics, bounds, 5, brush, CornerStyle.In);
		using (Pen pen = new Pen(rectColor))
			GraphicsHelper.DrawRoundedRectangle(e.Graphics, bounds, 5, pen, CornerStyle.In);
	}

	public static void PaintListItem(DrawListViewItemEventArgs e, ThemedListView listView)
	{
		Color topColor = Color.White;
		Color bottomColor = Color.WhiteSmoke;
		Color rectColor = Color.WhiteSmoke;
		// Only the first selected item is highlighted; any other selected item draws like an
		// unselected one.
		if (listView.SelectedItems.Count > 0 && e.ItemIndex == listView.SelectedItems[0].Index)
		{
			topColor = listView.SelectedItemTopColor;
			bottomColor = listView.SelectedItemBottomColor;
			rectColor = listView.SelectedItemBorderColor;
		}
		ListViewItemPainter.PaintListItemBackground(e, listView, topColor, bottomColor, rectColor);
	}
}
