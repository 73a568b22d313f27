using System;
using System.Windows.Forms;

public static class AccessGuard
{
	private static bool entered;

	// Asks Yes or No; the message code is the caption, warning shows the warning icon.
	public static bool Confirm(string code, string message, bool warning)
	{
		return MessageBox.Show(message, code, MessageBoxButtons.YesNo, warning ? MessageBoxIcon.Warning : MessageBoxIcon.Question) == DialogResult.Yes;
	}

	// Asks where to save a file; "" when the user cancels.
	public static string AskSaveFileName(string title, string filter, string initialDirectory, string fileName)
	{
		using (SaveFileDialog dialog = new SaveFileDialog())
		{
			dialog.Title = title;
			dialog.Filter = filter;
			dialog.InitialDirectory = initialDirectory;
			dialog.FileName = fileName;
			return dialog.ShowDialog() == DialogResult.OK ? dialog.FileName : string.Empty;
		}
	}

	// Starts a guarded operation. While one runs (until Leave), another is refused with its text and false.
	public static bool TryEnter(string name, string text)
	{
		if (entered)
		{
			MessageBox.Show(text, name, MessageBoxButtons.OK, MessageBoxIcon.Information);
			return false;
		}
		entered = true;
		return true;
	}

	public static void Leave()
	{
		entered = false;
	}
}
