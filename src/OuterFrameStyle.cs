// A frame drawn outside the border of a CaptionLabel or FlatImageButton; every caller uses None (no such frame).
public enum OuterFrameStyle
{
	None
}
