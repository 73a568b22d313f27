using System;
using System.Runtime.InteropServices;

public static class NativeMethods
{
	// Windows Vista and later (NT 6+) have the explorer tree view theme; other platforms have no Win32 at all.
	public static bool IsVistaOrLater()
	{
		return Environment.OSVersion.Platform == PlatformID.Win32NT && Environment.OSVersion.Version.Major >= 6;
	}

	[DllImport("user32.dll")]
	public static extern int SendMessage(IntPtr hWnd, int msg, int wParam, int lParam);

	[DllImport("uxtheme.dll", CharSet = CharSet.Unicode)]
	public static extern int SetWindowTheme(IntPtr hWnd, string subAppName, string subIdList);
}
