using System;
using System.Drawing;
using System.Windows.Forms;

public static class WindowMetrics
{
	// Width of the form's left frame: from the window's left edge to its client area.
	public static int GetBorderWidth(Form form)
	{
		return form.PointToScreen(Point.Empty).X - form.Left;
	}

	// Height above the client area: title bar and top frame (and a menu bar, if any).
	public static int GetCaptionHeight(Form form)
	{
		return form.PointToScreen(Point.Empty).Y - form.Top;
	}
}
