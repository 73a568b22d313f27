// Decrypts one record of the strings resource: every byte is xored with the key byte at its place, the key repeating.
internal static class RecordCipher
{
	internal static byte[] Decrypt(byte[] key, byte[] data)
	{
		if (key != null && key.Length > 0)
		{
			for (int i = 0; i < data.Length; i++)
			{
				data[i] ^= key[i % key.Length];
			}
		}
		return data;
	}
}
