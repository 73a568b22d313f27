using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

public class YearPickerTests
{
	// Points the library at a new empty data folder (its settings file included).
	static void UseTempData()
	{
		TestEnvironment.UseData(TestEnvironment.NewFolder());
		// The states live in the run's one settings file: each test starts without any.
		foreach (SettingsHost.ChannelKey channel in Enum.GetValues(typeof(SettingsHost.ChannelKey)))
		{
			SettingsHost.ValueStore.Selection(channel, new Dictionary<int, int>());
			SettingsHost.ValueStore.Checked(channel, new Dictionary<int, int>());
			SettingsHost.ValueStore.Marks(channel, new Dictionary<int, int>());
		}
	}

	public static T Field<T>(object owner, string name)
	{
		return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
	}

	static void Raise(Control control, string handler, EventArgs e)
	{
		typeof(Control).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { e });
	}

	static void Click(Control control)
	{
		Raise(control, "OnClick", EventArgs.Empty);
	}

	// Rows start below the 24 px header and the 20 px caption row, 22 px each; the box column is 20 px, the text column 130 px.
	static void ClickItem(SelectionList list, int row, int x)
	{
		Raise(list, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, x, 44 + 22 * row + 6, 0));
	}

	static void Choose(SelectionList list, int selected, int checkedRow, int markedRow)
	{
		ClickItem(list, selected, 60);
		ClickItem(list, checkedRow, 5);
		ClickItem(list, markedRow, 170);
	}

	static YearPickerDialog Open()
	{
		var dialog = new YearPickerDialog();
		dialog.Show();
		return dialog;
	}

	static readonly string SettingsFile = Path.Combine(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), ProductInfo.ProductFolder), "settings.ini");

	static int State(Dictionary<int, int> map)
	{
		int value;
		return map.TryGetValue(DateTime.Now.Year, out value) ? value : -1;
	}

	[Fact]
	public void StatesChosenInTwoChannelsAreShownAgainAfterOk()
	{
		UseTempData();
		YearPickerDialog dialog = Open();
		Choose(Field<SelectionList>(dialog, "lstChannelA"), 2, 1, 0);
		Choose(Field<SelectionList>(dialog, "lstChannelC"), 1, 0, 2);
		Click(Field<Control>(dialog, "btnOk"));
		dialog.Close();

		dialog = Open();
		SelectionList a = Field<SelectionList>(dialog, "lstChannelA"), b = Field<SelectionList>(dialog, "lstChannelB"), c = Field<SelectionList>(dialog, "lstChannelC");
		Assert.Equal(new[] { 2, 1 << 1, 1 << 0 }, new[] { State(a.Selection()), State(a.Checked()), State(a.Marks()) });
		Assert.Equal(new[] { 1, 1 << 0, 1 << 2 }, new[] { State(c.Selection()), State(c.Checked()), State(c.Marks()) });
		Assert.Equal(new[] { -1, -1, -1 }, new[] { State(b.Selection()), State(b.Checked()), State(b.Marks()) });
		dialog.Close();
	}

	[Fact]
	public void YearButtonsStopAtTheEndsOfTheRange()
	{
		UseTempData();
		int year = DateTime.Now.Year;
		SettingsHost.ValueStore.Checked(SettingsHost.ChannelKey.B, new Dictionary<int, int> { { year - 2, 1 } });
		YearPickerDialog dialog = Open();
		Control label = Field<Control>(dialog, "lblYear"), back = Field<Control>(dialog, "btnDecreaseYear"), next = Field<Control>(dialog, "btnIncreaseYear");
		Assert.Equal(year.ToString(), label.Text);
		Assert.False(next.Enabled);
		Assert.True(back.Enabled);

		Click(back);
		Click(back);
		Click(back);
		Assert.Equal((year - 2).ToString(), label.Text);
		Assert.False(back.Enabled);
		Assert.True(next.Enabled);
		Click(next);
		Click(next);
		Click(next);
		Assert.Equal(year.ToString(), label.Text);
		Assert.False(next.Enabled);
		dialog.Close();
	}

	[Fact]
	public void ChangesInTwoYearsAreAllSavedOnOkAndShownAgain()
	{
		UseTempData();
		int year = DateTime.Now.Year;
		SettingsHost.ValueStore.Checked(SettingsHost.ChannelKey.C, new Dictionary<int, int> { { year - 1, 1 } });
		YearPickerDialog dialog = Open();
		ClickItem(Field<SelectionList>(dialog, "lstChannelB"), 1, 5);
		Click(Field<Control>(dialog, "btnDecreaseYear"));
		ClickItem(Field<SelectionList>(dialog, "lstChannelA"), 2, 60);
		Click(Field<Control>(dialog, "btnIncreaseYear"));
		Click(Field<Control>(dialog, "btnOk"));
		dialog.Close();
		string settings = File.ReadAllText(SettingsFile);
		Assert.Contains("YearPicker.B.Checked=" + year + "=2\n", settings);
		Assert.Contains("YearPicker.A.Selection=" + (year - 1) + "=2\n", settings);

		dialog = Open();
		Assert.Equal(1 << 1, State(Field<SelectionList>(dialog, "lstChannelB").Checked()));
		Click(Field<Control>(dialog, "btnDecreaseYear"));
		Assert.Equal(2, Field<SelectionList>(dialog, "lstChannelA").Selection()[year - 1]);
		dialog.Close();
	}

	[Fact]
	public void CancelWritesNothingToTheSettingsFile()
	{
		UseTempData();
		YearPickerDialog dialog = Open();
		SelectionList a = Field<SelectionList>(dialog, "lstChannelA");
		Choose(a, 1, 1, 1);
		Click(Field<Control>(dialog, "btnOk"));
		string saved = File.ReadAllText(SettingsFile);
		Choose(a, 2, 2, 2);
		Click(Field<Control>(dialog, "btnCancel"));
		dialog.Close();
		Assert.Equal(saved, File.ReadAllText(SettingsFile));
	}
}
