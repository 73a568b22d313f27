using System;
using System.IO;

// Folders of the current data folder; each ends in a separator.
public static class AppPaths
{
	// The data folder itself: the source of the files a backup takes.
	public static string GetSourceDirectory()
	{
		return AppInfo.GetDataFolder(AppState.DataLocation, AppState.DataDirectory);
	}

	// Backups and the working folders of backup and restore.
	public static string GetUpdateDirectory()
	{
		return GetSourceDirectory() + "Update" + Path.DirectorySeparatorChar;
	}

	// The folder of the database files.
	public static string GetMappedDirectory()
	{
		return GetSourceDirectory() + AppInfo.GetDatabaseFolderName();
	}

	// The folder of the attached files.
	public static string GetAttachmentDirectory()
	{
		return GetSourceDirectory() + ResourceStrings.GetString(2118601800);
	}

	// The zip archives of the attachment panel's files.
	public static string GetArchiveDirectory()
	{
		return GetSourceDirectory() + "Archive" + Path.DirectorySeparatorChar;
	}
}
