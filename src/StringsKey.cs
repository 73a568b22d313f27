// The key that ties the strings resource to its decoder: ResourceStrings mixes it into the position and record keys,
// and the build's EncodeStrings task (Strings.targets) encodes Strings.txt with the same value.
internal static class StringsKey
{
	internal static long GetValue()
	{
		return 605507521L;
	}
}
