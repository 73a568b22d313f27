public enum ModeKind
{
	Standard,
	Design
}
