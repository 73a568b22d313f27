using System;
using System.Reflection;

public static class ProductInfo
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
		return (T)Attribute.GetCustomAttribute(typeof(ProductInfo).Assembly, typeof(T));
	}
}
