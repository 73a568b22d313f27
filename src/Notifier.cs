using System;
using System.Windows.Forms;

public static class Notifier
{
	public static void Show(string title, string text, bool error)
	{
		MessageBox.Show(text, title, MessageBoxButtons.OK, error ? MessageBoxIcon.Error : MessageBoxIcon.Information);
	}
}
