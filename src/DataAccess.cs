using System;
using System.Data.SQLite;

public static class DataAccess
{
	// The table that holds the column, looked up in SQLite's own catalogue; empty when no table has it.
	public static string ObtainTableName(string column)
	{
		using (SQLiteCommand command = new SQLiteCommand("SELECT m.name FROM sqlite_master m, pragma_table_info(m.name) c " +
			"WHERE m.type = 'table' AND c.name = @column COLLATE NOCASE ORDER BY m.name", ActiveMode.DesignEnvironment.Connection))
		{
			command.Parameters.AddWithValue("@column", column);
			return Convert.ToString(command.ExecuteScalar());
		}
	}
}
