using System;

public enum CornerStyle
{
	In
}
