using System;
using System.IO;

public static class DirectoryHelper
{
	public static void MakeFolder(string path)
	{
		Directory.CreateDirectory(path);
	}

	// Whether a file can be made in the folder: tries it with a file that is deleted again.
	public static bool IsWritable(string path)
	{
		try
		{
			using (new FileStream(Path.Combine(path, Path.GetRandomFileName()), FileMode.CreateNew, FileAccess.Write, FileShare.None, 1, FileOptions.DeleteOnClose))
			{
			}
			return true;
		}
		catch (IOException)
		{
			return false;
		}
		catch (UnauthorizedAccessException)
		{
			return false;
		}
	}
}
