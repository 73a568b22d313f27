using System;
using System.Data.SQLite;
using System.Reflection;

public static class AppState
{
	// Where the data is kept: read from the settings file at start, changed by LocationDialog.
	public static AppInfo.LocationKind DataLocation { get; set; } = (AppInfo.LocationKind)Enum.Parse(typeof(AppInfo.LocationKind), SettingsStore.Get(LocationSettings.LocationName, AppInfo.LocationKind.Documents.ToString()));

	public static string DataDirectory { get; set; } = SettingsStore.Get(LocationSettings.DirectoryName, string.Empty);

	public static LocationSettings Settings { get; } = new LocationSettings();

	// The id of the record the editors work for; the host sets it.
	public static int CurrentId { get; set; }

	public static string AppTitle
	{
		get { return ((AssemblyTitleAttribute)Attribute.GetCustomAttribute(typeof(AppState).Assembly, typeof(AssemblyTitleAttribute))).Title; }
	}

	public static SQLiteConnection Connection
	{
		get { return ActiveMode.DesignEnvironment.Connection; }
	}

	// The saved choice of the data location, read back at the next start.
	public sealed class LocationSettings
	{
		internal const string LocationName = "DataLocation";
		internal const string DirectoryName = "DataDirectory";

		public void Save(AppInfo.LocationKind kind)
		{
			SettingsStore.Set(LocationName, kind.ToString());
		}

		public void Save(string directory)
		{
			SettingsStore.Set(DirectoryName, directory);
		}
	}
}
