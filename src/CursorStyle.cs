// Mouse cursor an enabled FlatImageButton shows.
public enum CursorStyle
{
	Hand
}
