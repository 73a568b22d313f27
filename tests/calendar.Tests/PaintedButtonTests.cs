using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

public class PaintedButtonTests
{
	static T Field<T>(object owner, string name)
	{
		return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
	}

	// Left button down or up at (5, 5), handed to the control as the window system hands it.
	static void Mouse(Control control, int message)
	{
		MethodInfo wndProc = typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic);
		wndProc.Invoke(control, new object[] { Message.Create(control.Handle, message, (IntPtr)(message == 0x201 ? 1 : 0), (IntPtr)((5 << 16) | 5)) });
	}

	static void Click(Control control)
	{
		Mouse(control, 0x201);
		Mouse(control, 0x202);
	}

	static Bitmap Draw(Control control)
	{
		Bitmap bitmap = new Bitmap(control.Width, control.Height);
		control.DrawToBitmap(bitmap, new Rectangle(0, 0, control.Width, control.Height));
		return bitmap;
	}

	static Color Pixel(Control control, int x, int y)
	{
		using (Bitmap bitmap = Draw(control))
			return bitmap.GetPixel(x, y);
	}

	static void Near(Color expected, Color actual)
	{
		Assert.True(Math.Abs(expected.R - actual.R) < 40 && Math.Abs(expected.G - actual.G) < 40 && Math.Abs(expected.B - actual.B) < 40, expected + " expected, painted " + actual);
	}

	[Fact]
	public void ClickingTheYearPickersCancelButtonRunsItsHandlerOnlyWhileEnabled()
	{
		using (YearPickerDialog dialog = new YearPickerDialog())
		{
			FlatImageButton cancel = Field<FlatImageButton>(dialog, "btnCancel");
			cancel.Enabled = false;
			Click(cancel);
			Assert.Equal(DialogResult.None, dialog.DialogResult);
			cancel.Enabled = true;
			Click(cancel);
			Assert.Equal(DialogResult.Cancel, dialog.DialogResult);
		}
	}

	[Fact]
	public void AButtonPaintsItsGradientSwapsItWhilePressedAndPaintsTheDisabledColour()
	{
		using (Form form = new Form())
		{
			FlatImageButton button = new FlatImageButton();
			button.Size = new Size(60, 40);
			button.SetGradientStartColor(Color.Red);
			button.SetGradientEndColor(Color.Blue);
			button.SetDisabledBackColor(Color.Lime);
			form.Controls.Add(button);

			Near(Color.Red, Pixel(button, 30, 2));
			Near(Color.Blue, Pixel(button, 30, 37));
			Mouse(button, 0x201);
			Near(Color.Blue, Pixel(button, 30, 2));
			Mouse(button, 0x202);
			Near(Color.Red, Pixel(button, 30, 2));
			button.Enabled = false;
			Near(Color.Lime, Pixel(button, 30, 2));
		}
	}

	[Fact]
	public void TheHoverColourFadesInWhileTheMouseIsOverTheButtonAndOutAfterwards()
	{
		using (Form form = new Form())
		{
			FlatImageButton button = new FlatImageButton();
			button.Size = new Size(60, 40);
			button.SetGradientStartColor(Color.Red);
			button.SetGradientEndColor(Color.Red);
			button.SetHoverColor(Color.Yellow);
			button.SetHoverEnabled(true);
			button.SetFadeInDuration(100);
			button.SetFadeOutDuration(100);
			form.Controls.Add(button);
			form.Show();

			MethodInfo enter = typeof(Control).GetMethod("OnMouseEnter", BindingFlags.Instance | BindingFlags.NonPublic);
			MethodInfo leave = typeof(Control).GetMethod("OnMouseLeave", BindingFlags.Instance | BindingFlags.NonPublic);
			enter.Invoke(button, new object[] { EventArgs.Empty });
			Near(Color.Red, Pixel(button, 30, 20));
			Pump();
			Near(Color.Yellow, Pixel(button, 30, 20));
			leave.Invoke(button, new object[] { EventArgs.Empty });
			Pump();
			Near(Color.Red, Pixel(button, 30, 20));
		}
	}

	[Fact]
	public void ALabelShowsItsTextAndFadesItOutWhenCleared()
	{
		using (Form form = new Form())
		{
			CaptionLabel label = new CaptionLabel();
			label.Size = new Size(80, 30);
			label.SetGradientStartColor(Color.White);
			label.SetGradientEndColor(Color.White);
			label.SetFadeOutDuration(100);
			label.ForeColor = Color.Black;
			label.Text = "WW";
			form.Controls.Add(label);
			form.Show();

			Assert.True(DarkPixels(label) > 20);
			label.Text = string.Empty;
			Assert.True(DarkPixels(label) > 20);
			Pump();
			Assert.Equal(0, DarkPixels(label));
		}
	}

	static int DarkPixels(Control control)
	{
		int count = 0;
		using (Bitmap bitmap = Draw(control))
			for (int x = 0; x < bitmap.Width; x++)
				for (int y = 0; y < bitmap.Height; y++)
					if (bitmap.GetPixel(x, y).GetBrightness() < 0.3f)
						count++;
		return count;
	}

	static void Pump()
	{
		for (int i = 0; i < 30; i++)
		{
			Application.DoEvents();
			System.Threading.Thread.Sleep(20);
		}
	}

	[Fact]
	public void ARoundedShapeLeavesTheCornerToTheParentAndTheGlossLightensTheUpperHalf()
	{
		using (Form form = new Form())
		{
			CaptionLabel label = new CaptionLabel();
			label.Size = new Size(60, 40);
			label.SetGradientStartColor(Color.Black);
			label.SetGradientEndColor(Color.Black);
			label.SetGlossStartColor(Color.White);
			label.SetGlossEndColor(Color.White);
			form.Controls.Add(label);

			Near(Color.Black, Pixel(label, 1, 38));
			Near(Color.Black, Pixel(label, 30, 5));
			label.SetShape(ButtonShape.Rounded);
			label.SetCornerRadius(10);
			label.SetShowGloss(true);
			Near(form.BackColor, Pixel(label, 1, 38));
			Near(Color.White, Pixel(label, 30, 5));
			Near(Color.Black, Pixel(label, 30, 35));
		}
	}
}
