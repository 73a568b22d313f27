using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

public class AttachmentTests
{
	// Points the library at a new empty data folder and returns it.
	static string UseTempData()
	{
		string folder = TestEnvironment.NewFolder() + Path.DirectorySeparatorChar;
		TestEnvironment.UseData(folder);
		return folder;
	}

	static Control Find(Control control, Func<Control, bool> match)
	{
		if (match(control))
		{
			return control;
		}
		return control.Controls.Cast<Control>().Select(c => Find(c, match)).FirstOrDefault(c => c != null);
	}

	// Answers the next modal form (a file dialog or a message box): types the path, if any,
	// into its file name box and presses its accept button.
	internal static void Answer(string path)
	{
		var timer = new System.Windows.Forms.Timer { Interval = 100 };
		timer.Tick += (s, e) =>
		{
			Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);
			if (dialog == null)
			{
				return;
			}
			timer.Stop();
			if (path != null)
			{
				Find(dialog, c => c.GetType() == typeof(ComboBox) && ((ComboBox)c).DropDownStyle == ComboBoxStyle.DropDown).Text = path;
			}
			dialog.AcceptButton.PerformClick();
		};
		timer.Start();
	}

	static string[] Rows(DataGridView grid)
	{
		return grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["name"].Value + " " + r.Cells["size"].Value).OrderBy(t => t).ToArray();
	}

	static int Id(DataGridView grid, string name)
	{
		return Convert.ToInt32(grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["name"].Value == name).Cells["id"].Value);
	}

	static string Zip(int id)
	{
		return AppPaths.GetArchiveDirectory() + "attachment" + id + ".zip";
	}

	[Fact]
	public void AttachListSaveAsDeleteCopyAndDeleteAll()
	{
		Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
		string folder = UseTempData();
		string notes = folder + "Tom's notes.txt", data = folder + "data.bin", copy = folder + "copy.bin";
		File.WriteAllText(notes, new string('n', 100));
		File.WriteAllBytes(data, Enumerable.Range(0, 3072).Select(i => (byte)(i * 7)).ToArray());
		var form = new Form();
		var panel = new AttachmentPanel { ownerId = 7, selectedFileId = 3, connection = AppState.Connection };
		form.Controls.Add(panel);
		form.Show();
		panel.Refresh(-1);
		var grid = (DataGridView)panel.Controls.Find("grdData", true)[0];
		ToolStripItemCollection menu = grid.ContextMenuStrip.Items;

		Answer(notes);
		menu["miInsert"].PerformClick();
		Answer(data);
		menu["miInsert"].PerformClick();
		string[] both = { "data.bin 3.0 KB", "Tom's notes.txt 100 B" };
		Assert.Equal(both, Rows(grid));
		int notesId = Id(grid, "Tom's notes.txt"), dataId = Id(grid, "data.bin");

		panel.Refresh(dataId);
		Assert.Equal("data.bin", panel.GetSelectedFileName());
		Answer(copy);
		menu["miSaveAs"].PerformClick();
		Assert.Equal(File.ReadAllBytes(data), File.ReadAllBytes(copy));

		AttachmentPanel.CopyAttachmentFiles(3, 4, 7);
		panel.selectedFileId = 4;
		panel.Refresh(-1);
		Assert.Equal(both, Rows(grid));
		int copyId = Id(grid, "data.bin"), notesCopyId = Id(grid, "Tom's notes.txt");
		Assert.NotEqual(dataId, copyId);
		Assert.Equal(File.ReadAllBytes(Zip(dataId)), File.ReadAllBytes(Zip(copyId)));

		AttachmentPanel.DeleteAttachmentFiles(4, 7);
		// a record without attachments has nothing to delete
		AttachmentPanel.DeleteAttachmentFiles(4, 7);
		panel.Refresh(-1);
		Assert.Empty(Rows(grid));
		Assert.False(File.Exists(Zip(copyId)) || File.Exists(Zip(notesCopyId)));
		Assert.Equal(-1, ActiveMode.AttachmentStore.LastId("attachments", "owner_id=7 AND record_id=4"));
		Assert.True(File.Exists(Zip(dataId)));

		panel.selectedFileId = 3;
		panel.Refresh(notesId);
		Answer(null);
		menu["miDelete"].PerformClick();
		Assert.Equal(new[] { "data.bin 3.0 KB" }, Rows(grid));
		Assert.False(File.Exists(Zip(notesId)));
		Assert.True(File.Exists(Zip(dataId)));
		form.Dispose();
	}

	[Fact]
	public void OpenHandsTheExtractedFileToXdgOpen()
	{
		string folder = UseTempData(), letter = folder + "letter " + Path.GetRandomFileName() + ".doc", record = folder + "record";
		File.WriteAllBytes(letter, new byte[] { 208, 207, 17, 224, 1, 2, 3 });
		// A recording xdg-open stands in for the desktop: it copies what it was given into the record.
		File.WriteAllText(folder + "xdg-open", "#!/bin/sh\ncat \"$1\" > \"" + record + ".tmp\" && echo \"$1\" >> \"" + record + ".tmp\" && mv \"" + record + ".tmp\" \"" + record + "\"\n");
		System.Diagnostics.Process.Start("chmod", "+x \"" + folder + "xdg-open\"").WaitForExit();
		string path = Environment.GetEnvironmentVariable("PATH");
		Environment.SetEnvironmentVariable("PATH", folder + ":" + path);
		var form = new Form();
		var panel = new AttachmentPanel { ownerId = 7, selectedFileId = 5, connection = AppState.Connection };
		form.Controls.Add(panel);
		form.Show();
		panel.Refresh(-1);
		ToolStripItemCollection menu = ((DataGridView)panel.Controls.Find("grdData", true)[0]).ContextMenuStrip.Items;
		string extracted = Path.GetTempPath() + Path.GetFileName(letter);
		try
		{
			Answer(letter);
			menu["miInsert"].PerformClick();
			// Twice: the second Open replaces the read-only file the first one left.
			for (int n = 0; n < 2; n++)
			{
				File.Delete(record);
				menu["miModify"].PerformClick();
				for (int i = 0; i < 100 && !File.Exists(record); i++)
				{
					Thread.Sleep(100);
				}
				Assert.Equal(File.ReadAllBytes(letter).Concat(System.Text.Encoding.UTF8.GetBytes(extracted + "\n")), File.ReadAllBytes(record));
			}
		}
		finally
		{
			Environment.SetEnvironmentVariable("PATH", path);
		}
		File.SetAttributes(extracted, FileAttributes.Normal);
		File.Delete(extracted);
		form.Dispose();
	}
}
