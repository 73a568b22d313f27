using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

// The TWAIN stand-in lists the sources named in CALENDAR_TWAIN_SOURCES (';'-separated).
public class ScannerTests
{
	static ScannerSettingsForm Open(string sources)
	{
		Environment.SetEnvironmentVariable("CALENDAR_TWAIN_SOURCES", sources);
		var form = new ScannerSettingsForm();
		form.Show();
		return form;
	}

	[Fact]
	public void ListsTheSourcesSortedAndShowsTheSavedOptionsAgain()
	{
		ScannerSettingsForm form = Open("Zeta Scan;Alpha Scan");
		ComboBox source = YearPickerTests.Field<ComboBox>(form, "sourceComboBox");
		Assert.True(form.scannerAvailable);
		Assert.Equal(new[] { "Alpha Scan", "Zeta Scan" }, source.Items.Cast<string>());

		source.SelectedIndex = 1;
		YearPickerTests.Field<CheckBox>(form, "showUiCheckBox").Checked = !YearPickerTests.Field<CheckBox>(form, "showUiCheckBox").Checked;
		bool showUi = YearPickerTests.Field<CheckBox>(form, "showUiCheckBox").Checked;
		YearPickerTests.Field<NumericUpDown>(form, "resolutionUpDown").Value = 1200;
		YearPickerTests.Field<NumericUpDown>(form, "qualityUpDown").Value = 75;
		YearPickerTests.Field<Button>(form, "okButton").PerformClick();
		form.Close();

		// the next start of the program shows them again
		Assert.Equal("Zeta Scan|" + showUi + "|1200|75", LocationTests.InNextStart(() =>
		{
			ScannerSettingsForm again = Open("Zeta Scan;Alpha Scan");
			AppDomain.CurrentDomain.SetData("result", YearPickerTests.Field<ComboBox>(again, "sourceComboBox").SelectedItem + "|" +
				YearPickerTests.Field<CheckBox>(again, "showUiCheckBox").Checked + "|" + YearPickerTests.Field<NumericUpDown>(again, "resolutionUpDown").Value +
				"|" + YearPickerTests.Field<NumericUpDown>(again, "qualityUpDown").Value);
			again.Close();
		}));
	}

	[Fact]
	public void WithoutSourceItWarnsAndMarksTheScannerUnavailable()
	{
		string warning = null;
		// The warning is a modal message box: a timer running inside its message loop reads and closes it.
		using (var timer = new Timer { Interval = 200 })
		{
			timer.Tick += delegate
			{
				Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);
				if (box == null)
					return;
				warning = box.Text;
				box.Close();
			};
			timer.Start();
			ScannerSettingsForm form = Open(null);
			timer.Stop();
			Assert.False(form.scannerAvailable);
			Assert.Empty(YearPickerTests.Field<ComboBox>(form, "sourceComboBox").Items);
			form.Close();
		}
		Assert.False(string.IsNullOrEmpty(warning));
	}
}
