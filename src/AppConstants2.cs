using System;
using System.Reflection;

public static class AppConstants2
{
	public static readonly string DatabaseFileName = "calendar.db";

	// The library's folder below a user or system folder: "<company>/<product>" of this assembly.
	public static readonly string ProductFolder = Read<AssemblyCompanyAttribute>().Company + "/" + Read<AssemblyProductAttribute>().Product;

	public static string GetCopyrightText()
	{
		return Read<AssemblyCopyrightAttribute>().Copyright;
	}

	private static T Read<T>() where T : Attribute
	{
		return (T)Attribute.GetCustomAttribute(typeof(AppConstants2).Assembly, typeof(T));
	}
}
