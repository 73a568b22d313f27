using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.IO;

// The storage backend of the library: the SQLite database in the data folder (ModeKind.SQLite).
public static class ActiveMode
{
	public static ModeKind Current { get; } = ModeKind.SQLite;

	// Closes the database and opens it again at the current data folder.
	public static void Reopen()
	{
		DesignEnvironment.Close();
		DesignEnvironment.OpenPrimaryLinkConnections();
	}

	private static object Scalar(string sql)
	{
		using (var command = new SQLiteCommand(sql, DesignEnvironment.Connection))
		{
			return command.ExecuteScalar();
		}
	}

	private static void Execute(string sql)
	{
		using (var command = new SQLiteCommand(sql, DesignEnvironment.Connection))
		{
			command.ExecuteNonQuery();
		}
	}

	// A recordset over a SELECT: either the text given to the constructor or the fragments
	// of Statement.Fragments joined by spaces (SELECT ..., FROM ..., WHERE ... in this order).
	public sealed class QueryRunner : IDisposable
	{
		public sealed class SelectStatement
		{
			public readonly List<string> Fragments = new List<string>();
		}

		private readonly string sql;
		private int position;
		public readonly SelectStatement Statement = new SelectStatement();
		// The result; its first table is the one a grid binds to.
		public readonly DataSet Result = new DataSet();

		public QueryRunner()
		{
		}

		public QueryRunner(string sql)
		{
			this.sql = sql;
		}

		private DataRowCollection Rows
		{
			get { return Result.Tables[0].Rows; }
		}

		// True past the last row.
		public bool Eof
		{
			get { return position >= Rows.Count; }
		}

		// Runs the query and stands on its first row.
		public void Open()
		{
			Requery();
			position = 0;
		}

		// Runs the query with another WHERE fragment (the third fragment of Statement.Fragments).
		public void Open(string where)
		{
			Statement.Fragments[2] = where;
			Open();
		}

		// Fills the first table of Result again (the same DataTable, so a grid bound to it follows).
		public void Requery()
		{
			if (Result.Tables.Count > 0)
			{
				Result.Tables[0].Clear();
			}
			using (var adapter = new SQLiteDataAdapter(Statement.Fragments.Count > 0 ? string.Join(" ", Statement.Fragments) : sql, DesignEnvironment.Connection))
			{
				adapter.Fill(Result);
			}
		}

		// True when the query found no rows.
		public bool IsEmpty()
		{
			return Rows.Count == 0;
		}

		// The value of a column in the current row.
		public object GetValue(string column)
		{
			return Rows[position][column];
		}

		// Moves to the next row.
		public void MoveNext()
		{
			position++;
		}

		// Closes the recordset: its rows are dropped.
		public void Close()
		{
			Result.Clear();
		}

		public void Dispose()
		{
			Result.Dispose();
		}
	}

	// Row access by rowid (the INTEGER PRIMARY KEY of a table).
	public static class AttachmentStore
	{
		// Deletes the rows that match.
		public static void Delete(string table, string where)
		{
			Execute("DELETE FROM " + table + " WHERE " + where);
		}

		public static void Delete(string table, int id)
		{
			Delete(table, "rowid=" + id);
		}

		// The id of the newest row that matches, -1 when none does.
		public static int LastId(string table, string where)
		{
			return Convert.ToInt32(Scalar("SELECT IFNULL(MAX(rowid), -1) FROM " + table + " WHERE " + where));
		}

		// The value of an SQL expression (a scalar subquery in parentheses works too).
		public static object Evaluate(string expr)
		{
			return Scalar("SELECT " + expr);
		}
	}

	public static class SequenceStore
	{
		// Copies a row under a new id and returns that id.
		public static int CopyRow(string table, int id)
		{
			string columns = Scalar("SELECT group_concat(name, ', ') FROM pragma_table_info('" + table + "') WHERE pk = 0").ToString();
			Execute("INSERT INTO " + table + " (" + columns + ") SELECT " + columns + " FROM " + table + " WHERE rowid=" + id);
			return (int)DesignEnvironment.Connection.LastInsertRowId;
		}
	}

	public static class ValueStore
	{
		// Sets a column of a row.
		public static void SetValue(string table, string column, int id, int value)
		{
			Execute("UPDATE " + table + " SET " + column + "=" + value + " WHERE rowid=" + id);
		}

		// The image stored in a blob column; null when the row or the blob is missing.
		public static Image GetImage(string table, string column, int id)
		{
			var data = Scalar("SELECT " + column + " FROM " + table + " WHERE rowid=" + id) as byte[];
			return data == null ? null : Image.FromStream(new MemoryStream(data));
		}
	}

	// The SQLite database: one connection, opened on first use at the current data folder,
	// where the database file and its schema are created when missing.
	public static class DesignEnvironment
	{
		private const string Schema =
			"CREATE TABLE IF NOT EXISTS attachments (id INTEGER PRIMARY KEY, owner_id INTEGER, record_id INTEGER, kind INTEGER, name TEXT, description TEXT, size TEXT, icon BLOB);\n" +
			"CREATE TABLE IF NOT EXISTS settings (key TEXT, section TEXT, value TEXT, PRIMARY KEY (key, section));";

		private static readonly SQLiteConnection connection = new SQLiteConnection();

		public static SQLiteConnection Connection
		{
			get
			{
				OpenPrimaryLinkConnections();
				return connection;
			}
		}

		// True when the library runs in its SQLite mode.
		public static bool IsActive()
		{
			return Current == ModeKind.SQLite;
		}

		public static void OpenPrimaryLinkConnections()
		{
			if (connection.State == ConnectionState.Open)
			{
				return;
			}
			string file = AppInfo.GetDataFolder(AppState.DataLocation, AppState.DataDirectory) + AppInfo.GetDatabaseFolderName() + ProductInfo.DatabaseFileName;
			Directory.CreateDirectory(Path.GetDirectoryName(file));
			Directory.CreateDirectory(AppPaths.GetAttachmentDirectory());
			Directory.CreateDirectory(AppPaths.GetArchiveDirectory());
			connection.ConnectionString = "Data Source=" + file;
			connection.Open();
			Execute(Schema);
		}

		public static void Close()
		{
			connection.Close();
		}
	}
}
