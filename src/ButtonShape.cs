// Outline of a CaptionLabel or FlatImageButton: None = square corners, Rounded = corners of the set corner radius.
public enum ButtonShape
{
	None,
	Rounded
}
