// When a FlatImageButton draws its border: Flat = only while the mouse is over it, Solid = always, None = never.
public enum BorderStyleOption
{
	Flat,
	Solid,
	None
}
