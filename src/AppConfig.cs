using System;
using System.Globalization;

public static class AppConfig
{
	// The scan options of ScannerSettingsForm, kept in the settings file; the defaults are the form's own.
	public static class ScanSettings
	{
		public static int SourceIndex
		{
			get { return GetNumber("ScanSourceIndex", 0); }
			set { SetNumber("ScanSourceIndex", value); }
		}

		public static bool ShowSourceUI
		{
			get { return bool.Parse(SettingsStore.Get("ScanShowSourceUI", bool.FalseString)); }
			set { SettingsStore.Set("ScanShowSourceUI", value.ToString()); }
		}

		public static int Resolution
		{
			get { return GetNumber("ScanResolution", 500); }
			set { SetNumber("ScanResolution", value); }
		}

		public static int Quality
		{
			get { return GetNumber("ScanQuality", 100); }
			set { SetNumber("ScanQuality", value); }
		}

		private static int GetNumber(string name, int defaultValue)
		{
			return int.Parse(SettingsStore.Get(name, defaultValue.ToString(CultureInfo.InvariantCulture)), CultureInfo.InvariantCulture);
		}

		private static void SetNumber(string name, int value)
		{
			SettingsStore.Set(name, value.ToString(CultureInfo.InvariantCulture));
		}
	}
}
