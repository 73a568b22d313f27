using System.IO;

// File deletes and copies that first clear a read-only attribute.
public static class FileAttributeHelper
{
	public static void FileClear(string dir, string pattern)
	{
		foreach (string file in Directory.GetFiles(dir, pattern))
		{
			DeleteFile(file);
		}
	}

	// Deletes a file, if there is one.
	public static void DeleteFile(string file)
	{
		if (File.Exists(file))
		{
			File.SetAttributes(file, FileAttributes.Normal);
			File.Delete(file);
		}
	}

	// Copies a file, over a read-only destination too.
	public static void CopyFile(string src, string dst, bool overwrite)
	{
		if (File.Exists(dst))
		{
			File.SetAttributes(dst, FileAttributes.Normal);
		}
		File.Copy(src, dst, overwrite);
	}
}
