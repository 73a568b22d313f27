using System;
using System.IO;

public sealed partial class FileExchange
{
	public sealed partial class ActivityLog
	{
		public static void Add(DateTime date, ActivityKind kind, string file)
		{
			File.AppendAllText(AppPaths.GetSourceDirectory() + "activity.log", date.ToString("yyyy-MM-dd HH:mm:ss") + "\t" + kind + "\t" + file + Environment.NewLine);
		}
	}
}
