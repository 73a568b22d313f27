using System;
using System.IO;

public static class AppInfo
{
	public enum LocationKind
	{
		None,
		Root,
		Documents,
		Directory
	}

	public static string GetDataFolder(LocationKind kind, string directory)
	{
		return GetDataFolder(kind, directory, false);
	}

	// The data folder of a location, ending in a separator; create makes it when it is not there yet.
	// Root and Documents are the folders LocationDialog shows for them; None (no choice saved) is Documents.
	public static string GetDataFolder(LocationKind kind, string directory, bool create)
	{
		string folder;
		switch (kind)
		{
			case LocationKind.Root:
				folder = ResourceStrings.GetString(2118588727) + PathFormatter.Clean(ProductInfo.ProductFolder + ResourceStrings.GetString(2118601388));
				break;

			case LocationKind.Directory:
				folder = directory;
				break;

			default:
				folder = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + ResourceStrings.GetString(2118601428) + PathFormatter.Clean(ProductInfo.ProductFolder + ResourceStrings.GetString(2118601388));
				break;
		}
		if (!folder.EndsWith(Path.DirectorySeparatorChar.ToString()))
		{
			folder += Path.DirectorySeparatorChar;
		}
		if (create)
		{
			DirectoryHelper.MakeFolder(folder);
		}
		return folder;
	}

	// The sub-folder of the data folder that holds the database (it ends in a separator).
	public static string GetDatabaseFolderName()
	{
		return ResourceStrings.GetString(2118600728);
	}
}
