// Stand-in for the Saraff.Twain package (TWAIN scanning), which no registry here serves; a scanner is a device.
// It has only the members the library calls. Its sources are not real devices: they are the names listed in the
// environment variable CALENDAR_TWAIN_SOURCES, separated by ';'. When the variable is unset there is no source.
using System;

namespace Saraff.Twain
{
	public sealed class Twain32 : IDisposable
	{
		private string[] sources = new string[0];

		public void OpenDSM()
		{
			sources = (Environment.GetEnvironmentVariable("CALENDAR_TWAIN_SOURCES") ?? string.Empty).Split(new char[] {';'}, StringSplitOptions.RemoveEmptyEntries);
		}

		public void CloseDSM()
		{
			sources = new string[0];
		}

		public int SourcesCount
		{
			get { return sources.Length; }
		}

		public string GetSourceProductName(int index)
		{
			return sources[index];
		}

		public void Dispose()
		{
			CloseDSM();
		}
	}
}
