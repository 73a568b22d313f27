using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Ctrls.Properties;
using Xunit;

public class StatusControlsTests
{
	// Sends the control the button-down and button-up messages of a left click at (5,5).
	private static void Click(Control control)
	{
		MethodInfo wndProc = typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic);
		foreach (int msg in new[] { 0x201, 0x202 })
			wndProc.Invoke(control, new object[] { Message.Create(control.Handle, msg, (IntPtr)1, (IntPtr)((5 << 16) | 5)) });
	}

	private static Bitmap Paint(Control control)
	{
		Bitmap bitmap = new Bitmap(control.Width, control.Height);
		control.DrawToBitmap(bitmap, new Rectangle(Point.Empty, control.Size));
		return bitmap;
	}

	private static void AssertNear(Color expected, Color actual)
	{
		Assert.True(Math.Abs(expected.R - actual.R) < 30 && Math.Abs(expected.G - actual.G) < 30 && Math.Abs(expected.B - actual.B) < 30, expected + " != " + actual);
	}

	[Fact]
	public void ActionLinkClickRunsItsHandlerOnlyWhenEnabled()
	{
		using (Form form = new Form())
		{
			ActionLink link = new ActionLink { Size = new Size(25, 22) };
			int clicks = 0;
			link.Click += delegate { clicks++; };
			form.Controls.Add(link);
			Click(link);
			Assert.Equal(1, clicks);
			link.Enabled = false;
			Click(link);
			Assert.Equal(1, clicks);
		}
	}

	[Fact]
	public void DisabledActionLinkDrawsItsImageAtTheDisabledBrightness()
	{
		using (Bitmap image = new Bitmap(16, 16))
		using (ActionLink link = new ActionLink { Size = new Size(25, 22) })
		{
			using (Graphics g = Graphics.FromImage(image))
				g.Clear(Color.White);
			link.SetNormalImage(image);
			link.SetNormalOffset(new Point(1, 3));
			link.SetDisabledBrightness(-100);
			using (Bitmap shown = Paint(link))
				AssertNear(Color.White, shown.GetPixel(8, 10));
			link.Enabled = false;
			using (Bitmap shown = Paint(link))
				AssertNear(Color.FromArgb(155, 155, 155), shown.GetPixel(8, 10));
		}
	}

	[Fact]
	public void StatusBannerPaintsItsGradientFromTheStartColour()
	{
		using (StatusBanner banner = new StatusBanner { Size = new Size(100, 20), Text = "Status" })
		{
			banner.GetBackground().SetStartColor(Color.Red);
			banner.GetBackground().SetEndColor(Color.Blue);
			banner.GetBackground().SetEnabled(true);
			using (Bitmap shown = Paint(banner))
			{
				AssertNear(Color.Red, shown.GetPixel(1, 10));
				AssertNear(Color.Blue, shown.GetPixel(97, 10));
			}
		}
	}

	[Fact]
	public void ActionBarMirrorsItsGradientInCenterHorizontalMode()
	{
		using (ActionBar bar = new ActionBar { Size = new Size(200, 22) })
		{
			bar.GetBackground().SetStartColor(Color.Red);
			bar.GetBackground().SetEndColor(Color.Blue);
			bar.GetBackground().SetEnabled(true);
			bar.GetBackground().SetMode(GradientBackground.Mode.CenterHorizontal);
			bar.GetBackground().SetInflate(new Rectangle(-1, -1, 2, 2));
			using (Bitmap shown = Paint(bar))
			{
				AssertNear(Color.Red, shown.GetPixel(2, 11));
				AssertNear(Color.Blue, shown.GetPixel(100, 11));
				AssertNear(Color.Red, shown.GetPixel(197, 11));
			}
		}
	}
}
