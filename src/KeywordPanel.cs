using System;
using System.Windows.Forms;

// The fields a keyword search looks in: KeywordText is the line shown above them.
public class KeywordPanel : FieldListPanel
{
	private readonly Label keywordLabel = new Label();

	public KeywordPanel()
	{
		keywordLabel.Name = "keywordLabel";
		keywordLabel.Dock = DockStyle.Top;
		Controls.Add(keywordLabel);
	}

	public string KeywordText
	{
		get { return keywordLabel.Text; }
		set { keywordLabel.Text = value; }
	}

	protected override string ItemValue
	{
		get { return string.Empty; }
	}
}
