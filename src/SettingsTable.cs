using System.Data.SQLite;

// Values kept per key and section in the settings table of the database.
public static class SettingsTable
{
	public static string ReadValue(SQLiteConnection conn, string key, string section, string defaultValue)
	{
		using (var command = Command(conn, "SELECT value FROM settings WHERE key=@key AND section=@section", key, section))
		{
			object value = command.ExecuteScalar();
			return value == null ? defaultValue : value.ToString();
		}
	}

	public static void WriteValue(SQLiteConnection conn, string key, string section, string value)
	{
		using (var command = Command(conn, "INSERT OR REPLACE INTO settings (key, section, value) VALUES (@key, @section, @value)", key, section))
		{
			command.Parameters.AddWithValue("value", value);
			command.ExecuteNonQuery();
		}
	}

	private static SQLiteCommand Command(SQLiteConnection conn, string sql, string key, string section)
	{
		var command = new SQLiteCommand(sql, conn);
		command.Parameters.AddWithValue("key", key);
		command.Parameters.AddWithValue("section", section);
		return command;
	}
}
