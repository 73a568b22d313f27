using System;
using System.Drawing;
using System.Windows.Forms;

// A host program of the calendar library: a form holding its attachment panel and buttons opening its dialogs and data actions.
static class Program
{
	static readonly string Fields = "<Fields><Field><Id>1</Id><Column>name</Column><Caption>File name</Caption><Tag></Tag><Type>cmbCriteriaValue</Type><Keyword>false</Keyword><Sort>false</Sort><Query>false</Query></Field></Fields>";

	[STAThread]
	static void Main()
	{
		Application.EnableVisualStyles();
		var form = new Form { Text = "calendar example", Size = new Size(760, 520) };
		var attachments = new AttachmentPanel { Dock = DockStyle.Fill, Tag = 0, connection = AppState.Connection, ownerId = 1, selectedFileId = 1 };
		var buttons = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 36 };
		Add(buttons, "Settings...", () => new SettingsDialog { settingsKey = "example", keywordValue = Fields }.ShowDialog(form));
		Add(buttons, "Data location...", () => new LocationDialog().ShowDialog(form));
		Add(buttons, "Years...", () => new YearPickerDialog().ShowDialog(form));
		Add(buttons, "Scanner...", () => new ScannerSettingsForm().ShowDialog(form));
		Add(buttons, "Backup", () => FileExchange.ExportData(string.Empty));
		Add(buttons, "Restore", () => FileExchange.RunImport());
		form.Controls.Add(attachments);
		form.Controls.Add(buttons);
		form.Load += (sender, e) => attachments.Refresh(-1);
		Application.Run(form);
	}

	static void Add(Control buttons, string text, Action action)
	{
		var button = new Button { Text = text, AutoSize = true };
		button.Click += (sender, e) => action();
		buttons.Controls.Add(button);
	}
}
