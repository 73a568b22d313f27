// The thin inner border line (InnerBorderColor) of a CaptionLabel or FlatImageButton:
// None = not drawn, Single = follows the outline, Rounded = rounded by the corner radius even on a square outline.
public enum FrameStyle
{
	None,
	Single,
	Rounded
}
