using System;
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
		string from = NewFolder(), to = NewFolder();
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
			using (OnNextDialog(form => caption = form.Text))
			{
				Click(apply);
			}
		}
		Assert.Equal(AppState.AppTitle + Text(2118599771), caption);
		string database = AppInfo.GetDataFolder(AppInfo.LocationKind.Directory, to) + AppInfo.GetDatabaseFolderName() + AppConstants2.DatabaseFileName;
		Assert.True(File.Exists(database));
		Assert.Equal("note", File.ReadAllText(AppPaths.GetAttachmentDirectory() + "note.doc"));
		Assert.Equal(database, OpenDatabase());
		Assert.Equal(database, InNextStart(() => AppDomain.CurrentDomain.SetData("result", OpenDatabase())));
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

	[Fact]
	public void SettingsAreReadBackAtTheNextStart()
	{
		AppConfig.ScanSettings.Quality = 55;
		SettingsStore.Set("LocationTests", "C:\\data\nline=2");
		Assert.Equal("55|C:\\data\nline=2", InNextStart(() => AppDomain.CurrentDomain.SetData("result",
			AppConfig.ScanSettings.Quality + "|" + SettingsStore.Get("LocationTests", "unset"))));
	}

	[Fact]
	public void AGuardedOperationCannotBeEnteredTwice()
	{
		string refused = null;
		Assert.True(AccessGuard.TryEnter("move", "busy"));
		using (OnNextDialog(form => refused = form.Text))
		{
			Assert.False(AccessGuard.TryEnter("move", "busy"));
		}
		AccessGuard.Leave();
		Assert.Equal("move", refused);
		Assert.True(AccessGuard.TryEnter("move", "busy"));
		AccessGuard.Leave();
	}

	[Fact]
	public void DataFoldersEndInOneSeparatorAndAreMadeWhenAsked()
	{
		string folder = Path.Combine(NewFolder(), "new");
		Assert.Equal(folder + "/", AppInfo.GetDataFolder(AppInfo.LocationKind.Directory, folder));
		Assert.False(Directory.Exists(folder));
		Assert.Equal(folder + "/", AppInfo.GetDataFolder(AppInfo.LocationKind.Directory, folder + "/", true));
		Assert.True(Directory.Exists(folder));
		string documents = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + Text(2118601428) + PathFormatter.Clean(AppConstants2.ProductFolder + Text(2118601388)) + "/";
		Assert.Equal(documents, AppInfo.GetDataFolder(AppInfo.LocationKind.Documents, folder));
		Assert.Equal(documents, AppInfo.GetDataFolder(AppInfo.LocationKind.None, folder));
	}

	[Fact]
	public void PathFormatterRules()
	{
		Assert.Equal("O''Brien''s", PathFormatter.gfa("O'Brien's"));
		Assert.Equal("SELECT 1", PathFormatter.ExtractBetween("Total {SELECT 1} of {x}", "{", "}"));
		Assert.Equal(string.Empty, PathFormatter.ExtractBetween("Total {SELECT 1", "{", "}"));
		Assert.Equal("Firm Ltd/app/Data", PathFormatter.Clean("Firm <Ltd>/app?/Data*\t"));
	}

	[Fact]
	public void CopyFolderReportsAFailure()
	{
		Assert.False(SettingsStore.CopyFolder(Path.Combine(NewFolder(), "missing"), NewFolder()));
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
	private static string InNextStart(CrossAppDomainDelegate work)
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
		using (OnNextDialog(form => browser.SelectedPath = folder, true))
		{
			Click(Get<Control>(dialog, "browseButton"));
		}
	}

	// Handles the next modal dialog (a message box or the folder browser) while it is open, then closes or accepts it.
	private static IDisposable OnNextDialog(Action<Form> handle, bool accept = false)
	{
		Timer timer = new Timer { Interval = 100 };
		timer.Tick += (sender, e) =>
		{
			foreach (Form form in Application.OpenForms)
			{
				if (form.Modal)
				{
					timer.Stop();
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
