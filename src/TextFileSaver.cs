/*
 * Asks the user where to save CSV text through a save dialog prefilled with the given name, and
 * writes the text there as UTF-8 only after the user confirms a non-empty path.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.IO;


public sealed class TextFileSaver
{
       
    public static void SaveTextFile(string contentCSV, string name)
    {
        SaveFileDialog saveFileDialog1 = new SaveFileDialog();

        saveFileDialog1.Title = "Скачать csv файл";

        saveFileDialog1.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);

        saveFileDialog1.Filter = "csv file | *.csv";
        saveFileDialog1.FileName = name;
        saveFileDialog1.FilterIndex = 1;
        // Puts the process's current directory back once the dialog closes.
        saveFileDialog1.RestoreDirectory = true;

        if (saveFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
        {
            if (saveFileDialog1.FileName != string.Empty)
            {
                // WriteAllText replaces any existing file, and Encoding.UTF8 writes a byte order
                // mark first.
                System.IO.File.WriteAllText(saveFileDialog1.FileName, contentCSV, Encoding.UTF8);
            }
        }
        saveFileDialog1.Dispose();
    }
}
