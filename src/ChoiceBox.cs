using System;
using System.Windows.Forms;

// A choice picker: the choice is picked from its list or typed.
public class ChoiceBox : UserControl
{
	public delegate void ChoiceChangeCallback(object sender, EventArgs e);

	private readonly ComboBox choiceComboBox = new ComboBox();

	public ChoiceBox()
	{
		choiceComboBox.Dock = DockStyle.Fill;
		choiceComboBox.TextChanged += delegate(object sender, EventArgs e)
		{
			if (ValueChangedCallback != null)
				ValueChangedCallback(this, e);
		};
		Controls.Add(choiceComboBox);
	}

	public ChoiceChangeCallback ValueChangedCallback { get; set; }

	public string Choice
	{
		get { return choiceComboBox.Text; }
		set { choiceComboBox.Text = value; }
	}

	public int ChoiceIndex
	{
		get { return choiceComboBox.SelectedIndex; }
		set { choiceComboBox.SelectedIndex = value; }
	}
}
