using System;

public static partial class GridCellPainter
{
	public enum ShadingStyle
	{
		// vertical two-colour gradient per cell
		Linear2,
		// plain fill in the first colour
		Solid
	}
}
