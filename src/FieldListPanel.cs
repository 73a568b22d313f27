using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using System.Xml;

// The list editor under KeywordPanel and SortPanel: a user picks a field of FieldsXml and adds it to the list.
// FieldsXml and ItemsXml have ConditionEditor's formats (the same table texts): a field is offered unless its
// flag named SectionName is true, and BuildItemsXml writes each item as a condition with no joiner and no operator
// whose Value is ItemValue (empty for a keyword field, the direction for a sort field).
public abstract class FieldListPanel : UserControl
{
	private sealed class Entry
	{
		public ConditionEditor.ColumnOption Field;
		public string Value;

		public override string ToString()
		{
			return Value.Length > 0 ? Field.Caption + " " + Value : Field.Caption;
		}
	}

	private readonly FlowLayoutPanel bar = new FlowLayoutPanel();
	private readonly ComboBox fieldComboBox = new ComboBox();
	private readonly ListBox itemListBox = new ListBox();

	protected FieldListPanel()
	{
		fieldComboBox.Name = "fieldComboBox";
		fieldComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
		fieldComboBox.Width = 250;
		Button addButton = new Button();
		addButton.Name = "addButton";
		addButton.Text = "Add";
		addButton.Click += delegate
		{
			if (fieldComboBox.SelectedItem != null)
				itemListBox.Items.Add(new Entry { Field = (ConditionEditor.ColumnOption)fieldComboBox.SelectedItem, Value = ItemValue });
		};
		Button removeButton = new Button();
		removeButton.Name = "removeButton";
		removeButton.Text = "Remove";
		removeButton.Click += delegate
		{
			if (itemListBox.SelectedIndex >= 0)
				itemListBox.Items.RemoveAt(itemListBox.SelectedIndex);
		};
		bar.Dock = DockStyle.Top;
		bar.AutoSize = true;
		bar.Controls.AddRange(new Control[] { fieldComboBox, addButton, removeButton });
		itemListBox.Name = "itemListBox";
		itemListBox.Dock = DockStyle.Fill;
		itemListBox.IntegralHeight = false;
		Controls.Add(itemListBox);
		Controls.Add(bar);
	}

	public string SectionName { get; set; } = string.Empty;

	public string FieldsXml { get; set; } = string.Empty;

	public string ItemsXml { get; set; } = string.Empty;

	// The value an added field gets.
	protected abstract string ItemValue { get; }

	// Puts a control of the subclass in the bar, right after the field combo.
	protected void AddToBar(Control control)
	{
		bar.Controls.Add(control);
		bar.Controls.SetChildIndex(control, 1);
	}

	public void LoadData()
	{
		fieldComboBox.Items.Clear();
		itemListBox.Items.Clear();
		using (DataSet fields = new DataSet())
		{
			XmlTextReader fieldsReader = new XmlTextReader(new StringReader(FieldsXml));
			fieldsReader.XmlResolver = null;
			fields.ReadXml(fieldsReader);
			foreach (DataRow row in fields.Tables[ResourceStrings.GetString(2118589456)].Rows)
			{
				if (!Convert.ToBoolean(row[SectionName]))
					fieldComboBox.Items.Add(new ConditionEditor.ColumnOption(row[ResourceStrings.GetString(2118614651)].ToString(),
						row[ResourceStrings.GetString(2118582463)].ToString(),
						row[ResourceStrings.GetString(2118582553)].ToString(),
						row[ResourceStrings.GetString(2118643889)].ToString(),
						row[ResourceStrings.GetString(2118537427)].ToString()));
			}
		}
		if (fieldComboBox.Items.Count > 0)
			fieldComboBox.SelectedIndex = 0;
		if (ItemsXml == string.Empty)
			return;

		XmlDocument items = new XmlDocument();
		XmlTextReader itemsReader = new XmlTextReader(new StringReader(ItemsXml));
		itemsReader.XmlResolver = null;
		items.Load(itemsReader);
		foreach (string number in XmlHelper.GetNodeInnerList(items, ResourceStrings.GetString(2118643747)) ?? new string[0])
		{
			string path = ResourceStrings.GetString(2118643794) + number;
			string id = XmlHelper.GetNodeInnerText(items, path + ResourceStrings.GetString(2118643740));
			foreach (ConditionEditor.ColumnOption field in fieldComboBox.Items)
			{
				if (field.Id == id)
					itemListBox.Items.Add(new Entry { Field = field, Value = TextCodec.Decode(XmlHelper.GetNodeInnerText(items, path + ResourceStrings.GetString(2118643838))) });
			}
		}
	}

	public void BuildItemsXml()
	{
		ItemsXml = ResourceStrings.GetString(2118537436);
		for (int index = 0; index < itemListBox.Items.Count; index++)
		{
			Entry entry = (Entry)itemListBox.Items[index];
			ItemsXml = ItemsXml +
				ResourceStrings.GetString(2118537421) + (index + 1).ToString() +
				ResourceStrings.GetString(2118537442) + ResourceStrings.GetString(2118537493) + entry.Field.Id +
				ResourceStrings.GetString(2118537526) + ResourceStrings.GetString(2118537552) + TextCodec.Encode(entry.Value) +
				ResourceStrings.GetString(2118537551);
		}
		ItemsXml = ItemsXml + ResourceStrings.GetString(2118537568);
	}
}
