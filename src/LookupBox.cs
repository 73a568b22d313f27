using System;
using System.Windows.Forms;

// A key picker: the key is typed or picked from the list, which completes what is typed.
public class LookupBox : UserControl
{
	public delegate void ValueChangeCallback(object sender, EventArgs e);

	private readonly ComboBox keyComboBox = new ComboBox();

	public LookupBox()
	{
		keyComboBox.Dock = DockStyle.Fill;
		keyComboBox.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
		keyComboBox.AutoCompleteSource = AutoCompleteSource.ListItems;
		keyComboBox.TextChanged += delegate(object sender, EventArgs e)
		{
			if (ValueChangedCallback != null)
				ValueChangedCallback(this, e);
		};
		Controls.Add(keyComboBox);
	}

	public ValueChangeCallback ValueChangedCallback { get; set; }

	public string Key
	{
		get { return keyComboBox.Text; }
		set { keyComboBox.Text = value; }
	}

	public int KeyIndex
	{
		get { return keyComboBox.SelectedIndex; }
		set { keyComboBox.SelectedIndex = value; }
	}
}
