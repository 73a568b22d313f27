/// <summary>
/// An empty sealed class whose only member is a parameterless constructor.
/// </summary>
public sealed class UnusedMarker
{
	public UnusedMarker()
	{
	}
}
