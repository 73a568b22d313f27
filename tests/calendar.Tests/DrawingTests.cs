using System;
using System.Collections;
using System.ComponentModel.Design;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using Xunit;

public class DrawingTests
{
	static Form Host(Control c)
	{
		Form form = new Form { ClientSize = new Size(420, 300), StartPosition = FormStartPosition.Manual, Location = new Point(40, 50) };
		form.Controls.Add(c);
		form.Show();
		Application.DoEvents();
		return form;
	}

	internal static Bitmap Shot(Control c)
	{
		Bitmap b = new Bitmap(c.Width, c.Height);
		c.DrawToBitmap(b, new Rectangle(Point.Empty, c.Size));
		return b;
	}

	internal static bool Near(Color a, Color b, int tolerance = 8)
	{
		return Math.Abs(a.R - b.R) <= tolerance && Math.Abs(a.G - b.G) <= tolerance && Math.Abs(a.B - b.B) <= tolerance;
	}

	[Fact]
	public void GradientPanelPaintsItsStyleBetweenStartAndEndColour()
	{
		GradientPanel panel = new GradientPanel { Size = new Size(100, 60) };
		using (Form form = Host(panel))
		{
			panel.SetStartColor(Color.Red);
			panel.SetEndColor(Color.Blue);
			panel.SetGradientStyle(GradientPanel.GradientStyle.Vertical);
			Bitmap b = Shot(panel);
			Assert.True(Near(b.GetPixel(50, 0), Color.Red, 12));
			Assert.True(Near(b.GetPixel(50, 59), Color.Blue, 12));
			panel.SetGradientStyle(GradientPanel.GradientStyle.Radial);
			b = Shot(panel);
			Assert.True(Near(b.GetPixel(50, 30), Color.Red, 30));
			Assert.True(b.GetPixel(48, 2).B > b.GetPixel(48, 2).R);
		}
	}

	[Fact]
	public void BannerPanelDrawsTitleAndCopyrightOnItsBackground()
	{
		BannerPanel banner = new BannerPanel { Size = new Size(600, 150), BackColor = Color.Navy };
		using (Form form = Host(banner))
		{
			banner.SetTitleText("MMMM");
			// the title's shadow is its colour 155 darker, which takes yellow's blue below zero
			banner.SetTitleColor(Color.Yellow);
			Bitmap b = Shot(banner);
			Assert.True(Count(b, new Rectangle(10, 10, 120, 35), Color.Yellow) > 50);
			Assert.True(Count(b, new Rectangle(10, 120, 250, 20), Color.White) > 10, "footer: the assembly's copyright");
			Assert.Equal(Color.Navy.ToArgb(), b.GetPixel(590, 140).ToArgb());
		}
	}

	internal static int Count(Bitmap b, Rectangle r, Color c)
	{
		int n = 0;
		for (int x = r.Left; x < r.Right; x++)
			for (int y = r.Top; y < r.Bottom; y++)
				if (Near(b.GetPixel(x, y), c, 20))
					n++;
		return n;
	}

	[Fact]
	public void ShadowPanelDarkensItsEdgeOnly()
	{
		ShadowPanel panel = new ShadowPanel { Size = new Size(100, 60), BackColor = Color.White };
		using (Form form = Host(panel))
		{
			Bitmap b = Shot(panel);
			Assert.True(b.GetPixel(2, 30).R < 230);
			Assert.Equal(Color.White.ToArgb(), b.GetPixel(50, 30).ToArgb());
			// no larger than its shadow: nothing to draw
			panel.Size = new Size(5, 40);
			Assert.Equal(Color.White.ToArgb(), Shot(panel).GetPixel(2, 20).ToArgb());
		}
	}

	[Fact]
	public void StyledGridPaintsRowsInBothModesAndShadings()
	{
		StyledDataGridView grid = new StyledDataGridView { Size = new Size(300, 150) };
		grid.Columns.Add("a", "A");
		for (int i = 0; i < 4; i++)
			grid.Rows.Add("r" + i);
		using (Form form = Host(grid))
		{
			grid.Rows[1].Selected = true;
			Func<int, Color> row = i => { Rectangle r = grid.GetRowDisplayRectangle(i, false); return Shot(grid).GetPixel(85, r.Top + r.Height / 2); };
			try
			{
				Color selected = row(1);
				Assert.True(selected.B > 250 && selected.R < 215 && selected.R > 170, "DarkWhite selected: SelectedRow gradient " + selected);
				Assert.True(row(2).R == row(2).B && row(2).R > 225, "DarkWhite plain row: white to light grey");
				GridCellPainter.CurrentShading = GridCellPainter.ShadingStyle.Solid;
				Assert.True(Near(row(1), grid.SelectedRowEdgeColor, 2));
				Assert.True(Near(row(3), grid.PrimaryRowEdgeColor, 2));
				Assert.True(Near(row(2), grid.PrimaryRowColor, 2));
				grid.SetCellPaintMode(StyledDataGridView.CellPaintMode.BlueWhite);
				Assert.True(Near(row(1), Color.FromArgb(255, 230, 100), 2));
				Assert.True(Near(row(3), Color.FromArgb(255, 248, 212), 3));
				Assert.True(Near(row(0), Color.White, 2));
			}
			finally
			{
				GridCellPainter.CurrentShading = GridCellPainter.ShadingStyle.Linear2;
			}
		}
	}

	[Fact]
	public void ThemedListViewPaintsTheSelectedItemInItsOwnColours()
	{
		ThemedListView list = new ThemedListView { View = View.Details, HeaderStyle = ColumnHeaderStyle.None, Size = new Size(300, 150) };
		list.Columns.Add("Name", 250);
		list.Items.Add("First");
		list.Items.Add("Second");
		list.SelectedItemTopColor = list.SelectedItemBottomColor = Color.FromArgb(255, 200, 0);
		using (Form form = Host(list))
		{
			list.Items[1].Selected = true;
			list.Refresh();
			Application.DoEvents();
			Assert.True(Near(Screen(list, 1), Color.FromArgb(255, 200, 0)));
			Assert.True(Screen(list, 0).R > 240 && Screen(list, 0).B > 240);
			Assert.True(Screen(list, 1, true).R > 240 && Screen(list, 1, true).B > 240, "the selected item's corners are rounded off");
		}
	}

	// Mono's ListView.DrawToBitmap leaves out the items, so read the screen (Xvfb): the middle of the item, or its top left corner.
	static Color Screen(ListView list, int index, bool corner = false)
	{
		Rectangle r = list.Items[index].Bounds;
		using (Bitmap b = new Bitmap(1, 1))
		{
			using (Graphics g = Graphics.FromImage(b))
				g.CopyFromScreen(list.PointToScreen(corner ? new Point(r.Left + 3, r.Top) : new Point(r.Left + 200, r.Top + r.Height / 2)), Point.Empty, new Size(1, 1));
			return b.GetPixel(0, 0);
		}
	}

	[Fact]
	public void ExplorerTreeViewTakesTheClassicStyleOffWindows()
	{
		ExplorerTreeView tree = new ExplorerTreeView { ShowLines = false, FullRowSelect = true };
		tree.Nodes.Add("n");
		using (Form form = Host(tree))
		{
			Assert.True(tree.ShowLines);
			Assert.False(tree.FullRowSelect);
		}
	}

	[Fact]
	public void GetControlBoundsIsTheControlsRectangleOnScreen()
	{
		Panel panel = new Panel { Location = new Point(20, 30), Size = new Size(200, 150) };
		Button button = new Button { Location = new Point(7, 9), Size = new Size(60, 25) };
		panel.Controls.Add(button);
		using (Form form = Host(panel))
		{
			Assert.Equal(panel.RectangleToScreen(button.Bounds), ControlGeometry.GetControlBounds(button, form));
		}
	}

	[Fact]
	public void FormThreadHostShowsItsFormOnAWorkerThreadAndDisposesIt()
	{
		Form hosted = new Form();
		int shownOn = 0;
		hosted.Load += (s, e) => shownOn = Thread.CurrentThread.ManagedThreadId;
		ControlContainer.FormThreadHost host = new ControlContainer.FormThreadHost("Working", hosted);
		Assert.True(SpinWait.SpinUntil(() => hosted.Visible, 5000));
		Assert.Equal("Working", hosted.Text);
		Assert.NotEqual(Thread.CurrentThread.ManagedThreadId, shownOn);
		host.Dispose();
		Assert.True(hosted.IsDisposed);

		Form idle = new Form();
		ControlContainer.FormThreadHost notStarted = new ControlContainer.FormThreadHost("Idle", idle, false);
		Assert.False(idle.IsHandleCreated);
		notStarted.Dispose();
		Assert.True(idle.IsDisposed);
	}

	[Fact]
	public void HiddenPropertiesDesignerRemovesItsThreeProperties()
	{
		Hashtable properties = new Hashtable { { "BackColor", 1 }, { "ForeColor", 2 }, { "BackgroundImage", 3 }, { "Text", 4 } };
		// created by name: naming the type here would need a System.Design reference in the test project
		((IDesignerFilter)typeof(GradientPanel).Assembly.CreateInstance("HiddenPropertiesDesigner")).PreFilterProperties(properties);
		Assert.Equal(new object[] { "Text" }, new ArrayList(properties.Keys).ToArray());
	}
}
