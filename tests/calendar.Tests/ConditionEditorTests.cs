using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

public class ConditionEditorTests
{
	// A text, a date and a number field for every page, and a text field the sort and query pages do not offer.
	static readonly string Fields = "<Fields>" + Field(1, "City", "cmbCriteriaValue", false) + Field(2, "Born", "dtpCriteriaValue", false) +
		Field(3, "Age", "numCriteriaValue", false) + Field(4, "Notes", "cmbCriteriaValue", true) + "</Fields>";

	static string Field(int id, string column, string type, bool onlyKeyword)
	{
		return "<Field><Id>" + id + "</Id><Column>" + column + "</Column><Caption>" + column + "</Caption><Tag></Tag><Type>" + type +
			"</Type><Keyword>false</Keyword><Sort>" + onlyKeyword + "</Sort><Query>" + onlyKeyword + "</Query></Field>";
	}

	// A new data folder whose database holds the table of the filtered columns: rows of record 5 and one of record 6.
	static void UseTempData()
	{
		Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
		TestEnvironment.UseData(TestEnvironment.NewFolder());
		AppState.CurrentId = 5;
		using (var command = new SQLiteCommand("CREATE TABLE people (id INTEGER PRIMARY KEY, owner_id INTEGER, City TEXT, Born TEXT, Age INTEGER, Notes TEXT);" +
			"INSERT INTO people (owner_id, City) VALUES (5, 'Jakarta'), (5, 'Bandung'), (5, 'Jakarta'), (6, 'Medan'), (5, NULL);", AppState.Connection))
			command.ExecuteNonQuery();
	}

	static T Get<T>(Control root, string name) where T : Control
	{
		return (T)root.Controls.Find(name, true)[0];
	}

	static void Click(Control control)
	{
		typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { EventArgs.Empty });
	}

	static string[] Items(ListControl list)
	{
		return (list is ComboBox ? ((ComboBox)list).Items.Cast<object>() : ((ListBox)list).Items.Cast<object>()).Select(i => i.ToString()).ToArray();
	}

	static ConditionEditor HostEditor(string itemsXml, string fields = null)
	{
		var form = new Form { Width = 800, Height = 300 };
		var editor = new ConditionEditor { Dock = DockStyle.Fill, FieldsXml = fields ?? Fields, ItemsXml = itemsXml };
		form.Controls.Add(editor);
		form.Show();
		editor.LoadData();
		return editor;
	}

	static void AddCondition(ConditionEditor editor, int field, string joiner, string op, string controlName, object value)
	{
		Get<ComboBox>(editor, "cmbGetConditions").SelectedIndex = field;
		if (joiner != null)
			Get<ComboBox>(editor, "cmbGetConditionCriteria").SelectedItem = joiner;
		Get<ComboBox>(editor, "cmbGetConditionOperator").SelectedItem = op;
		Control valueControl = Get<Control>(editor, controlName);
		valueControl.GetType().GetProperty(valueControl is ComboBox ? "Text" : "Value").SetValue(valueControl, value);
		Click(Get<Button>(editor, "btnGetConditionsAddNew"));
	}

	static string[] Conditions(ConditionEditor editor)
	{
		return Get<ListBox>(editor, "lstGetConditions").Items.Cast<ConditionEditor.ConditionRow>()
			.Select(r => r.Joiner + "|" + r.ColumnId + "|" + r.Operator + "|" + r.Value).ToArray();
	}

	static SettingsDialog OpenDialog(SearchMode mode, string key = "people-search")
	{
		var dialog = new SettingsDialog { searchMode = mode, settingsKey = key, keywordValue = Fields };
		dialog.Show();
		return dialog;
	}

	// A mouse-down at the middle of a page header, given to the control a user's click there reaches.
	static void ClickHeader(PageHost host, int page)
	{
		Application.DoEvents();
		Rectangle header = YearPickerTests.Field<List<Rectangle>>(host, "headers")[page];
		Point point = new Point(header.X + header.Width / 2, header.Height / 2);
		Control target = host.GetChildAtPoint(point) ?? host;
		point = target.PointToClient(host.PointToScreen(point));
		typeof(Control).GetMethod("OnMouseDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(target,
			new object[] { new MouseEventArgs(MouseButtons.Left, 1, point.X, point.Y, 0) });
	}

	static void AddField(Control panel, int field)
	{
		Get<ComboBox>(panel, "fieldComboBox").SelectedIndex = field;
		Click(Get<Button>(panel, "addButton"));
	}

	[Fact]
	public void EditorAddsThreeConditionsAndAFreshEditorLoadsTheSameThree()
	{
		UseTempData();
		ConditionEditor editor = HostEditor(string.Empty);
		Assert.Equal(new[] { "City", "Born", "Age" }, Items(Get<ComboBox>(editor, "cmbGetConditions")));
		Assert.Equal(new[] { "Bandung", "Jakarta" }, Items(Get<ComboBox>(editor, "cmbCriteriaValue")));

		AddCondition(editor, 0, null, "=", "cmbCriteriaValue", "Jakarta <&> 'x' 50%");
		AddCondition(editor, 1, "OR", ">=", "dtpCriteriaValue", new DateTime(2020, 5, 17));
		AddCondition(editor, 2, "AND", "<", "numCriteriaValue", 42m);
		string[] added = { "|1|=|Jakarta <&> 'x' 50%", "OR|2|>=|" + new DateTime(2020, 5, 17).ToShortDateString(), "AND|3|<|42" };
		Assert.Equal(added, Conditions(editor));
		// the list draws each condition: its joiner (none on the first), then the caption in navy and the value in green from the
		// left of their columns; the selected one on a gradient from white to light steel blue
		ListBox list = Get<ListBox>(editor, "lstGetConditions");
		using (Bitmap drawn = DrawingTests.Shot(list))
		{
			int valueLeft = (list.Width - 110) / 2 + 110;
			for (int row = 0; row < 3; row++)
			{
				Assert.Equal(row > 0, DrawingTests.Count(drawn, new Rectangle(0, row * 22, 40, 22), Color.Black) > 0);
				Assert.True(DrawingTests.Count(drawn, new Rectangle(50, row * 22, 60, 22), Color.Navy) > 5);
				Assert.True(DrawingTests.Count(drawn, new Rectangle(valueLeft, row * 22, 60, 22), Color.Green) > 5);
				Color bottom = drawn.GetPixel(valueLeft - 80, row * 22 + 21);
				Assert.True(row == list.SelectedIndex ? DrawingTests.Near(bottom, Color.FromArgb(162, 192, 217)) : bottom.ToArgb() == Color.White.ToArgb());
			}
		}

		editor.BuildItemsXml();
		Assert.Equal(added, Conditions(HostEditor(editor.ItemsXml)));
		// loaded again while a field is chosen, and with a stored condition on a field the list does not offer (none is chosen)
		editor.LoadData();
		Assert.Equal(added, Conditions(editor));
		ConditionEditor other = HostEditor(editor.ItemsXml.Replace("<Column>1</Column>", "<Column>4</Column>"));
		Assert.Equal("|4|=|Jakarta <&> 'x' 50%", Conditions(other)[0]);
		Assert.Equal(-1, Get<ComboBox>(other, "cmbGetConditions").SelectedIndex);
	}

	[Fact]
	public void OperatorsFollowTheFieldTypeAndACaptionShowsTheValueOfItsQuery()
	{
		UseTempData();
		ConditionEditor editor = HostEditor(string.Empty, Fields.Replace("<Caption>Age<", "<Caption>Age ({(SELECT COUNT(*) FROM people WHERE owner_id=@id)})<"));
		ComboBox operators = Get<ComboBox>(editor, "cmbGetConditionOperator");
		Assert.Equal(new[] { "=", "<>", "LIKE" }, Items(operators));
		Get<ComboBox>(editor, "cmbGetConditions").SelectedIndex = 2;
		Assert.Equal(new[] { "=", "<>", ">", ">=", "<", "<=" }, Items(operators));
		Assert.Equal("Age (4)", Items(Get<ComboBox>(editor, "cmbGetConditions"))[2]);
	}

	[Fact]
	public void DialogSavesEachPageOnOkShowsThemAgainAndCancelSavesNothing()
	{
		UseTempData();
		SettingsDialog dialog = OpenDialog(SearchMode.None);
		PageHost host = Get<PageHost>(dialog, "pageHost");
		Assert.True(host.HeaderVisible);
		Control keywords = Get<KeywordPanel>(dialog, "keywordPanel"), sort = Get<SortPanel>(dialog, "sortPanel");
		Assert.Equal(new[] { "City", "Born", "Age", "Notes" }, Items(Get<ComboBox>(keywords, "fieldComboBox")));
		Assert.Equal(new[] { "City", "Born", "Age" }, Items(Get<ComboBox>(sort, "fieldComboBox")));
		AddField(keywords, 0);
		AddField(keywords, 3);
		ClickHeader(host, 1);
		Assert.True(sort.Visible);
		Get<ComboBox>(sort, "directionComboBox").SelectedItem = "DESC";
		AddField(sort, 1);
		ClickHeader(host, 2);
		Assert.True(Get<ConditionEditor>(dialog, "conditionEditor").Visible && !sort.Visible);
		AddCondition(Get<ConditionEditor>(dialog, "conditionEditor"), 0, null, "LIKE", "cmbCriteriaValue", "Ja%");
		Click(Get<Control>(dialog, "okButton"));
		Assert.Equal(DialogResult.OK, dialog.DialogResult);
		dialog.Dispose();

		for (int pass = 0; pass < 2; pass++)
		{
			dialog = OpenDialog(SearchMode.None);
			Assert.Equal(new[] { "City", "Notes" }, Items(Get<ListBox>(Get<KeywordPanel>(dialog, "keywordPanel"), "itemListBox")));
			Assert.Equal(new[] { "Born DESC" }, Items(Get<ListBox>(Get<SortPanel>(dialog, "sortPanel"), "itemListBox")));
			Assert.Equal(new[] { "|1|LIKE|Ja%" }, Conditions(Get<ConditionEditor>(dialog, "conditionEditor")));
			// the first pass adds a keyword and cancels: the second finds the saved items unchanged, adds it again and saves
			AddField(Get<KeywordPanel>(dialog, "keywordPanel"), 2);
			Click(Get<Control>(dialog, pass == 0 ? "cancelButton" : "okButton"));
			Assert.Equal(pass == 0 ? DialogResult.Cancel : DialogResult.OK, dialog.DialogResult);
			dialog.Dispose();
		}
		dialog = OpenDialog(SearchMode.None);
		Assert.Equal(new[] { "City", "Notes", "Age" }, Items(Get<ListBox>(Get<KeywordPanel>(dialog, "keywordPanel"), "itemListBox")));
		dialog.Dispose();
		dialog = OpenDialog(SearchMode.None, "other-search");
		Assert.Empty(Items(Get<ListBox>(Get<KeywordPanel>(dialog, "keywordPanel"), "itemListBox")));
		dialog.Dispose();
	}

	[Fact]
	public void DialogOpenedInSortModeShowsOnlyTheSortPage()
	{
		UseTempData();
		SettingsDialog dialog = OpenDialog(SearchMode.Sort);
		PageHost host = Get<PageHost>(dialog, "pageHost");
		Assert.Equal(1, host.SelectedIndex);
		Assert.False(host.HeaderVisible);
		Assert.True(Get<SortPanel>(dialog, "sortPanel").Visible);
		Assert.False(Get<ConditionEditor>(dialog, "conditionEditor").Visible);
		Assert.Equal("Sort order", dialog.Text);
		dialog.Dispose();
	}
}
