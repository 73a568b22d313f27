/*
 * Exposes one static method that forces an immediate garbage collection of all generations.
 */
using System;

public sealed class GarbageCollectorHelper
{
	public GarbageCollectorHelper()
	{
	}

	public static void ForceCollect()
	{
		GC.Collect();
	}
}
