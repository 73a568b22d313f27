using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

// The library's settings file: "name=value" lines in the user's application data folder, read once at start.
public static class SettingsStore
{
	private static readonly Dictionary<string, string> values = Load();

	private static string FileName
	{
		get { return Path.Combine(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), ProductInfo.ProductFolder), "settings.ini"); }
	}

	public static string Get(string name, string defaultValue)
	{
		string value;
		return values.TryGetValue(name, out value) ? value : defaultValue;
	}

	public static void Set(string name, string value)
	{
		values[name] = value;
		Save();
	}

	public static void Save()
	{
		StringBuilder text = new StringBuilder();
		foreach (KeyValuePair<string, string> pair in values)
		{
			// A value stays on its line: its backslashes and line breaks are escaped.
			text.Append(pair.Key).Append('=').Append(pair.Value.Replace("\\", "\\\\").Replace("\r", "\\r").Replace("\n", "\\n")).Append('\n');
		}
		Directory.CreateDirectory(Path.GetDirectoryName(FileName));
		File.WriteAllText(FileName, text.ToString());
	}

	// Copies a folder with its files and sub-folders into target; false when that fails.
	public static bool CopyFolder(string source, string target)
	{
		try
		{
			CopyTree(new DirectoryInfo(source), target);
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

	private static void CopyTree(DirectoryInfo source, string target)
	{
		// Listed before the target is made, so a target inside the source does not copy into itself without end.
		FileInfo[] files = source.GetFiles();
		DirectoryInfo[] folders = source.GetDirectories();
		Directory.CreateDirectory(target);
		foreach (FileInfo file in files)
		{
			file.CopyTo(Path.Combine(target, file.Name), true);
		}
		foreach (DirectoryInfo folder in folders)
		{
			CopyTree(folder, Path.Combine(target, folder.Name));
		}
	}

	private static Dictionary<string, string> Load()
	{
		Dictionary<string, string> read = new Dictionary<string, string>();
		if (File.Exists(FileName))
		{
			foreach (string line in File.ReadAllLines(FileName))
			{
				int equals = line.IndexOf('=');
				if (equals > 0)
				{
					read[line.Substring(0, equals)] = Unescape(line.Substring(equals + 1));
				}
			}
		}
		return read;
	}

	private static string Unescape(string value)
	{
		StringBuilder text = new StringBuilder();
		for (int i = 0; i < value.Length; i++)
		{
			char c = value[i];
			if (c == '\\' && i + 1 < value.Length)
			{
				c = value[++i];
				c = c == 'n' ? '\n' : c == 'r' ? '\r' : c;
			}
			text.Append(c);
		}
		return text.ToString();
	}
}
