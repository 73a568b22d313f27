using System;
using System.Windows.Forms;

// A sort order: the fields in the order they were added, each ascending or descending.
public class SortPanel : FieldListPanel
{
	private readonly ComboBox directionComboBox = new ComboBox();

	public SortPanel()
	{
		directionComboBox.Name = "directionComboBox";
		directionComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
		directionComboBox.Width = 70;
		directionComboBox.Items.AddRange(new object[] { "ASC", "DESC" });
		directionComboBox.SelectedIndex = 0;
		AddToBar(directionComboBox);
	}

	protected override string ItemValue
	{
		get { return directionComboBox.Text; }
	}
}
