using System;
using System.IO;
using System.Runtime.CompilerServices;

namespace System.Runtime.CompilerServices
{
	[AttributeUsage(AttributeTargets.Method)]
	internal sealed class ModuleInitializerAttribute : Attribute
	{
	}
}

// Runs once a process, before any test: the library's settings file (in ApplicationData, which Mono takes from
// XDG_CONFIG_HOME) and its data folder go to a temporary folder, so no test touches the user's own.
internal static class TestEnvironment
{
	[ModuleInitializer]
	internal static void Prepare()
	{
		if (Environment.GetEnvironmentVariable("XDG_CONFIG_HOME") == Folder("config"))
		{
			return; // a "next start" AppDomain of the same run keeps what the run has saved
		}
		// The library's own first call opens its text table, as in a program.
		RuntimeHelpers.RunClassConstructor(typeof(ParityChecker.EncodedStringTable).TypeHandle);
		Directory.CreateDirectory(Folder("data"));
		// Mono's file dialogs open on the desktop folder, which a fresh machine does not have.
		Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory));
		Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Folder("config"));
		AppState.DataLocation = AppInfo.LocationKind.Directory;
		AppState.DataDirectory = Folder("data");
	}

	// A new empty folder.
	internal static string NewFolder()
	{
		string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
		Directory.CreateDirectory(folder);
		return folder;
	}

	// Points the library at a data folder, as LocationDialog does, and opens its database there.
	internal static void UseData(string folder)
	{
		AppState.DataLocation = AppInfo.LocationKind.Directory;
		AppState.DataDirectory = folder;
		ActiveMode.Reopen();
	}

	private static string Folder(string name)
	{
		return Path.Combine(Path.GetTempPath(), "calendar-tests-" + System.Diagnostics.Process.GetCurrentProcess().Id, name);
	}
}
