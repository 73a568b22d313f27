using System;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;

public sealed class ThemedListView : ListView
{
	// The selected item's gradient top and bottom colours and its border colour.
	public Color SelectedItemTopColor = Color.FromArgb(241, 248, 255);

	public Color SelectedItemBottomColor = Color.FromArgb(204, 232, 255);

	public Color SelectedItemBorderColor = Color.FromArgb(153, 209, 255);

	public ThemedListView()
	{
		this.OwnerDraw = true;
	}

	protected override void OnDrawItem(DrawListViewItemEventArgs e)
	{
		ListViewItemPainter.PaintListItem(e, this);
		Rectangle textBounds = new Rectangle(e.Bounds.Left + 3, e.Bounds.Top, e.Bounds.Width - 3, e.Bounds.Height);
		if (e.Item.ImageList != null && e.Item.ImageIndex >= 0)
		{
			using (Image image = e.Item.ImageList.Images[e.Item.ImageIndex])
			{
				e.Graphics.DrawImage(image, textBounds.Left, e.Bounds.Top + (e.Bounds.Height - image.Height) / 2);
				textBounds = new Rectangle(textBounds.Left + image.Width + 4, textBounds.Top, textBounds.Width - image.Width - 4, textBounds.Height);
			}
		}
		GraphicsHelper.DrawTextX(e.Graphics, e.Item.Text, e.Item.Font, e.Item.ForeColor, Color.FromArgb(20, 0, 0, 0), 1, textBounds, ContentAlignment.MiddleLeft, TextRenderingHint.ClearTypeGridFit, StringTrimming.EllipsisCharacter);
		base.OnDrawItem(e);
	}
}
