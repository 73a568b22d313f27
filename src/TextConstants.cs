/*
 * Exposes one static string field shared across the program.
 */
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;

public static class TextConstants
{
	/// <summary>
	/// Not const or readonly, so any assignment changes it everywhere.
	/// </summary>
	public static string DefaultText = "YqDDogoZdarmJxZYTyZlRwLatavAL";
}
