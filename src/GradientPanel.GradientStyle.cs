using System;

public sealed partial class GradientPanel
{
	public enum GradientStyle
	{
		Solid,
		Radial,
		Vertical,
		ForwardDiagonal,
		BackwardDiagonal,
		Horizontal
	}
}
