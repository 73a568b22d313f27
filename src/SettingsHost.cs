using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

public static class SettingsHost
{
	public enum ChannelKey { A, B, C }

	// Per channel, three maps year -> state, kept in the library's settings file:
	// Selection = index of the selected item, Checked and Marks = bit i set for item i.
	public static class ValueStore
	{
		private static readonly string[] Kinds = { "Selection", "Checked", "Marks" };
		private static readonly Dictionary<string, Dictionary<int, int>> maps = new Dictionary<string, Dictionary<int, int>>();

		public static Dictionary<int, int> Selection(ChannelKey channel)
		{
			return Read(channel, Kinds[0]);
		}

		public static void Selection(ChannelKey channel, Dictionary<int, int> value)
		{
			Write(channel, Kinds[0], value);
		}

		public static Dictionary<int, int> Checked(ChannelKey channel)
		{
			return Read(channel, Kinds[1]);
		}

		public static void Checked(ChannelKey channel, Dictionary<int, int> value)
		{
			Write(channel, Kinds[1], value);
		}

		public static Dictionary<int, int> Marks(ChannelKey channel)
		{
			return Read(channel, Kinds[2]);
		}

		public static void Marks(ChannelKey channel, Dictionary<int, int> value)
		{
			Write(channel, Kinds[2], value);
		}

		// The earliest year that has a stored state in any channel.
		internal static int FirstStoredYear(int orLater)
		{
			foreach (ChannelKey channel in Enum.GetValues(typeof(ChannelKey)))
				foreach (string kind in Kinds)
					foreach (int year in Read(channel, kind).Keys)
						orLater = Math.Min(orLater, year);
			return orLater;
		}

		// Read from the file once: the same map is handed out on every call, as application settings do.
		private static Dictionary<int, int> Read(ChannelKey channel, string kind)
		{
			string key = Key(channel, kind);
			Dictionary<int, int> map;
			if (maps.TryGetValue(key, out map))
			{
				return map;
			}
			map = maps[key] = new Dictionary<int, int>();
			foreach (string pair in SettingsStore.Get(key, string.Empty).Split(new char[] {';'}, StringSplitOptions.RemoveEmptyEntries))
			{
				string[] parts = pair.Split('=');
				map[int.Parse(parts[0])] = int.Parse(parts[1]);
			}
			return map;
		}

		private static void Write(ChannelKey channel, string kind, Dictionary<int, int> value)
		{
			maps[Key(channel, kind)] = value;
			SettingsStore.Set(Key(channel, kind), string.Join(";", value.Select(p => p.Key + "=" + p.Value)));
		}

		private static string Key(ChannelKey channel, string kind)
		{
			return "YearPicker." + channel + "." + kind;
		}
	}

	// The standard look of the library's windows; dialog = fixed border without minimize/maximize boxes and icon.
	public static void ApplyStyle(Form form, bool dialog)
	{
		form.BackColor = Color.WhiteSmoke;
		form.FormBorderStyle = dialog ? FormBorderStyle.FixedDialog : FormBorderStyle.Sizable;
		form.MaximizeBox = !dialog;
		form.MinimizeBox = !dialog;
		form.ShowIcon = !dialog;
	}

	// The range starts at the earliest year with stored states (the current year when there is none).
	public static int GetFirstYear()
	{
		return ValueStore.FirstStoredYear(GetLastYear());
	}

	public static int GetLastYear()
	{
		return DateTime.Now.Year;
	}
}
