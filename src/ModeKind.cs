public enum ModeKind
{
	MDB,
	SQLite
}
