using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Xunit;
using static TestEnvironment;

public class LocationTests
{
	[Fact]
	public void ApplyCopiesTheDataAndTheNextStartOpensItThere()
	{
		// the new folder's name holds a backslash, which the settings file keeps
		string from = NewFolder(), to = Path.Combine(NewFolder(), "data\\2020");
		Directory.CreateDirectory(to);
		UseData(from);
		File.WriteAllText(AppPaths.GetAttachmentDirectory() + "note.doc", "note");
		string caption = null;
		using (LocationDialog dialog = new LocationDialog())
		{
			dialog.Show();
			Browse(dialog, to);
			Assert.Equal(to, Get<TextBox>(dialog, "pathTextBox").Text);
			Control apply = Get<Control>(dialog, "applyButton");
			Assert.True(apply.Enabled);
			using (OnDialogs(form => caption = form.Text))
			{
				Click(apply);
			}
			Assert.Equal(AppState.AppTitle + Text(2118599771), caption);
			string database = to + "/Database/calendar.db";
			Assert.True(File.Exists(database));
			Assert.Equal("note", File.ReadAllText(to + "/Attachments/note.doc"));
			Assert.Equal(database, OpenDatabase());
			Assert.Equal(database, InNextStart(() => AppDomain.CurrentDomain.SetData("result", OpenDatabase())));

			// back to the first folder, which has a database: it is opened as it is, nothing is copied over it
			File.WriteAllText(to + "/Attachments/note.doc", "changed");
			caption = null;
			Browse(dialog, from);
			using (OnDialogs(form => caption = form.Text))
			{
				Click(apply);
			}
			Assert.Equal(AppState.AppTitle + Text(2118599771), caption);
			Assert.Equal(from + "/Database/calendar.db", OpenDatabase());
			Assert.Equal("note", File.ReadAllText(from + "/Attachments/note.doc"));
		}
	}

	[Fact]
	public void ApplyTellsWhenTheDataCannotBeCopied()
	{
		string from = NewFolder(), to = NewFolder();
		UseData(from);
		// the new folder holds a file where the data has a folder
		Directory.CreateDirectory(from + "/Scans");
		File.WriteAllText(to + "/Scans", "scans");
		List<string> captions = new List<string>();
		using (LocationDialog dialog = new LocationDialog())
		{
			dialog.Show();
			Browse(dialog, to);
			using (OnDialogs(form => captions.Add(form.Text)))
			{
				Click(Get<Control>(dialog, "applyButton"));
			}
		}
		Assert.Equal(new[] { Text(2118588900), AppState.AppTitle + Text(2118599771) }, captions);
		Assert.Equal(to + "/Database/calendar.db", OpenDatabase());
	}

	[Fact]
	public void ChoosingALocationShowsItsFolder()
	{
		UseData(NewFolder());
		using (LocationDialog dialog = new LocationDialog())
		{
			dialog.Show();
			Get<ComboBox>(dialog, "locationComboBox").SelectedIndex = 1;
			Assert.Equal(AppInfo.GetDataFolder(AppInfo.LocationKind.Documents, null), Get<TextBox>(dialog, "pathTextBox").Text + "/");
		}
	}

	[Fact]
	public void AnUnwritableFolderDisablesApplyWithItsMessage()
	{
		UseData(NewFolder());
		using (LocationDialog dialog = new LocationDialog())
		{
			dialog.Show();
			Assert.True(Get<Control>(dialog, "browseButton").Enabled);
			// Not even root may make a file in /proc.
			Browse(dialog, "/proc");
			Assert.False(Get<Control>(dialog, "applyButton").Enabled);
			Assert.Equal(Text(2118588665), Get<Control>(dialog, "statusBanner").Text);
		}
	}

	// The file of the database the library has open.
	private static string OpenDatabase()
	{
		using (SQLiteCommand command = new SQLiteCommand("PRAGMA database_list", ActiveMode.DesignEnvironment.Connection))
		using (SQLiteDataReader reader = command.ExecuteReader())
		{
			reader.Read();
			return reader.GetString(2);
		}
	}

	// Runs work with the library loaded afresh, as at the start of a new process; work leaves its answer as "result".
	internal static string InNextStart(CrossAppDomainDelegate work)
	{
		AppDomain start = AppDomain.CreateDomain("next start", null, AppDomain.CurrentDomain.SetupInformation);
		try
		{
			start.DoCallBack(work);
			start.DoCallBack(ActiveMode.DesignEnvironment.Close);
			return (string)start.GetData("result");
		}
		finally
		{
			AppDomain.Unload(start);
		}
	}

	private static void Browse(LocationDialog dialog, string folder)
	{
		FolderBrowserDialog browser = Get<FolderBrowserDialog>(dialog, "folderBrowserDialog");
		using (OnDialogs(form => browser.SelectedPath = folder, true))
		{
			Click(Get<Control>(dialog, "browseButton"));
		}
	}

	// Handles each modal dialog (a message box or the folder browser) while it is open, then closes or accepts it.
	private static IDisposable OnDialogs(Action<Form> handle, bool accept = false)
	{
		Timer timer = new Timer { Interval = 100 };
		timer.Tick += (sender, e) =>
		{
			foreach (Form form in Application.OpenForms)
			{
				if (form.Modal)
				{
					handle(form);
					if (accept)
					{
						((Button)form.AcceptButton).PerformClick();
					}
					else
					{
						form.Close();
					}
					return;
				}
			}
		};
		timer.Start();
		return timer;
	}

	private static void Click(Control control)
	{
		typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty });
	}

	private static T Get<T>(LocationDialog dialog, string field)
	{
		return (T)typeof(LocationDialog).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog);
	}

	private static string Text(int id)
	{
		return (string)typeof(LocationDialog).Assembly.GetType("ResourceStrings").GetMethod("GetString", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, new object[] { id });
	}
}
