public enum ActivityKind
{
	Backup,
	Recover
}
