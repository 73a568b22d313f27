/*
 * Zips and unzips files with SharpZipLib, optionally showing a ProgressForm. Each method creates
 * the form up front and copies data in 10240-byte chunks, calling Application.DoEvents between
 * chunks so the form can repaint. Each catches any exception and reports success as a bool. The
 * two extract methods read the archive twice: once to count entries for the overall bar, then
 * again to copy the data. Failures show a message box except in ExtractArchiveToDirectory, which
 * returns false silently, and the form is disposed on every path.
 */
using System;
using System.IO;
using System.Windows.Forms;
using ICSharpCode.SharpZipLib.Zip;

public sealed class ZipHelper
{
	public static bool CompressFile(string fileName, string zipFileName, int level, bool bShowProgress)
	{
		bool result = true;
		ProgressForm fprogress = new ProgressForm();
		try
		{
			if (bShowProgress)
			{
				fprogress.Text = "Компрессия";
				fprogress.pnlProgress.Visible = true;
				fprogress.lblCompleted.Visible = true;
				fprogress.lblCompletedPercent.Visible = false;
				fprogress.lblFileCaption.Visible = true;
				fprogress.lblTextLoading.Visible = false;
				fprogress.picLoading.Visible = false;
				fprogress.lblTextFileName.Visible = false;
				fprogress.lblStatus.Visible = false;
				fprogress.prgLoading.Minimum = 0;
				fprogress.prgLoading.Value = 0;
				fprogress.Show();
				fprogress.Refresh();
			}
			// File.Create overwrites any existing file at zipFileName.
			using (ZipOutputStream zipOutputStream = new ZipOutputStream(File.Create(zipFileName)))
			{
				// SharpZipLib levels run from 0 (store only) to 9 (best compression).
				zipOutputStream.SetLevel(level);
				byte[] buffer = new byte[10240];
				// The entry name is the bare file name, so the source folder path is not stored.
				ZipEntry zipEntry = new ZipEntry(Path.GetFileName(fileName));
				zipEntry.DateTime = DateTime.Now;
				zipOutputStream.PutNextEntry(zipEntry);
				using (FileStream fileStream = File.OpenRead(fileName))
				{
					fprogress.prgLoading.Minimum = 0;
					// One tick per full chunk plus one. A 25000-byte file gives 25000/10240 = 2,
					// plus 1 = 3 ticks. The loop runs four times (10240, 10240, 4520, then 0
					// bytes), and the Value < Maximum guard absorbs the extra pass.
					fprogress.prgLoading.Maximum = (int)(fileStream.Length / buffer.Length) + 1;
					fprogress.prgLoading.Value = 0;
					int bytesRead;
					do
					{
						if (fprogress.prgLoading.Value < fprogress.prgLoading.Maximum)
						{
							fprogress.prgLoading.Value++;
						}
						bytesRead = fileStream.Read(buffer, 0, buffer.Length);
						// The final pass writes zero bytes, and the loop then ends.
						zipOutputStream.Write(buffer, 0, bytesRead);
						Application.DoEvents();
						fprogress.Refresh();
					}
					while (bytesRead > 0);
				}
				// Finish writes the archive's central directory, without which the zip cannot be
				// listed or extracted.
				zipOutputStream.Finish();
				zipOutputStream.Close();
			}
		}
		catch (Exception ex)
		{
			result = false;
			MessageBox.Show(ex.Message, "Compress", MessageBoxButtons.OK, MessageBoxIcon.Hand);
		}
		finally
		{
			fprogress.Dispose();
		}
		return result;
	}

	public static bool CompressFiles(string[] fileNames, int level, string zipFileName, bool bShowProgress)
	{
		bool result = true;
		ProgressForm fprogress = new ProgressForm();
		try
		{
			if (bShowProgress)
			{
				fprogress.Text = "Компрессия в архив";
				fprogress.pnlProgress.Visible = true;
				fprogress.lblCompleted.Visible = true;
				fprogress.lblCompletedPercent.Visible = false;
				fprogress.lblFileCaption.Visible = true;
				fprogress.lblTextLoading.Visible = false;
				fprogress.picLoading.Visible = true;
				fprogress.lblTextFileName.Visible = true;
				fprogress.lblStatus.Visible = false;
				fprogress.prgLoading.Minimum = 0;
				// The overall bar gets one tick per input file; prgFile tracks chunks within the
				// current file.
				fprogress.prgLoading.Maximum = fileNames.Length;
				fprogress.prgLoading.Value = 0;
				fprogress.Show();
				fprogress.Refresh();
			}
			using (ZipOutputStream zipOutputStream = new ZipOutputStream(File.Create(zipFileName)))
			{
				zipOutputStream.SetLevel(level);
				byte[] buffer = new byte[10240];
				int i = 0;
				while (i < fileNames.Length)
				{
					string fileName = fileNames[i];
					if (bShowProgress)
					{
						if (fprogress.prgLoading.Value < fprogress.prgLoading.Maximum)
						{
							fprogress.prgLoading.Value++;
						}
						fprogress.lblTextFileName.Text = "Добавление файла: " + Path.GetFileName(fileName);
						Application.DoEvents();
						fprogress.Refresh();
					}
					// Only the file name is kept, so inputs from different folders all land at the
					// archive root.
					ZipEntry zipEntry = new ZipEntry(Path.GetFileName(fileName));
					zipEntry.DateTime = DateTime.Now;
					zipOutputStream.PutNextEntry(zipEntry);
					using (FileStream fileStream = File.OpenRead(fileName))
					{
						fprogress.prgFile.Minimum = 0;
						fprogress.prgFile.Maximum = (int)(fileStream.Length / buffer.Length) + 1;
						fprogress.prgFile.Value = 0;
						int bytesRead;
						do
						{
							if (fprogress.prgFile.Value < fprogress.prgFile.Maximum)
							{
								fprogress.prgFile.Value++;
							}
							bytesRead = fileStream.Read(buffer, 0, buffer.Length);
							zipOutputStream.Write(buffer, 0, bytesRead);
							Application.DoEvents();
						}
						while (bytesRead > 0);
					}
					i++;
				}
				zipOutputStream.Finish();
				zipOutputStream.Close();
			}
		}
		catch (Exception ex)
		{
			result = false;
			MessageBox.Show(ex.Message, "Compress", MessageBoxButtons.OK, MessageBoxIcon.Hand);
		}
		finally
		{
			fprogress.Dispose();
		}
		// The success message appears only after the form is disposed and only when nothing threw.
		if (result)
		{
			MessageBox.Show("Архив успешно создан!", "Информация", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
		}
		return result;
	}

	public static bool ExtractArchive(string zipFile, string destFileName, bool bShowProgress)
	{
		bool result = true;
		ProgressForm fprogress = new ProgressForm();
		try
		{
			// This first pass only counts entries to size the overall bar.
			int entryCount = 0;
			using (ZipInputStream zipInputStream = new ZipInputStream(File.OpenRead(zipFile)))
			{
				while (zipInputStream.GetNextEntry() != null)
				{
					entryCount++;
				}
			}
			if (bShowProgress)
			{
				fprogress.Text = "Декомпрессия";
				fprogress.pnlProgress.Visible = true;
				fprogress.lblCompleted.Visible = true;
				fprogress.lblCompletedPercent.Visible = false;
				fprogress.lblFileCaption.Visible = true;
				fprogress.lblTextLoading.Visible = false;
				fprogress.picLoading.Visible = false;
				fprogress.lblTextFileName.Visible = false;
				fprogress.lblStatus.Visible = false;
				fprogress.prgLoading.Minimum = 0;
				fprogress.prgLoading.Maximum = entryCount;
				fprogress.prgLoading.Value = 0;
				fprogress.Show();
				fprogress.Refresh();
			}
			using (ZipInputStream zipInputStream = new ZipInputStream(File.OpenRead(zipFile)))
			{
				ZipEntry nextEntry;
				while ((nextEntry = zipInputStream.GetNextEntry()) != null)
				{
					// Every entry is decompressed into the same destFileName, and File.Create
					// truncates it each time, so afterwards it holds the last entry's data. An
					// empty destFileName writes nothing.
					if (destFileName != string.Empty)
					{
						using (FileStream fileStream = File.Create(destFileName))
						{
							int bytesRead = 10240;
							byte[] buffer = new byte[10240];
							fprogress.prgLoading.Minimum = 0;
							// prgLoading, sized to the entry count above, is reset here to count
							// chunks of the current entry. When SharpZipLib reports an unknown
							// size of -1, this gives 0 + 1 = 1 tick.
							fprogress.prgLoading.Maximum = (int)(nextEntry.Size / buffer.Length) + 1;
							fprogress.prgLoading.Value = 0;
							fprogress.prgLoading.Refresh();
							Application.DoEvents();
							while (true)
							{
								if (fprogress.prgLoading.Value < fprogress.prgLoading.Maximum)
								{
									fprogress.prgLoading.Value++;
								}
								// Read returns 0 at the end of the current entry, not the end of
								// the archive.
								bytesRead = zipInputStream.Read(buffer, 0, buffer.Length);
								if (bytesRead <= 0)
								{
									break;
								}
								fileStream.Write(buffer, 0, bytesRead);
								Application.DoEvents();
							}
						}
					}
				}
			}
		}
		catch (Exception ex)
		{
			result = false;
			MessageBox.Show(ex.Message, "Compress", MessageBoxButtons.OK, MessageBoxIcon.Hand);
		}
		finally
		{
			fprogress.Dispose();
		}
		return result;
	}

	public static bool ExtractArchiveToDirectory(string inputPathName, string outputDirName, bool bShowProgress)
	{
		bool result = true;
		// Created before the try, so a failure here throws to the caller instead of returning
		// false.
		if (!Directory.Exists(outputDirName))
		{
			Directory.CreateDirectory(outputDirName);
		}
		ProgressForm fprogress = new ProgressForm();
		try
		{
			int entryCount = 0;
			using (ZipInputStream zipInputStream = new ZipInputStream(File.OpenRead(inputPathName)))
			{
				while (zipInputStream.GetNextEntry() != null)
				{
					entryCount++;
				}
			}
			if (bShowProgress)
			{
				fprogress.Text = "Декомпрессия в папку";
				fprogress.pnlProgress.Visible = true;
				fprogress.lblCompleted.Visible = true;
				fprogress.lblCompletedPercent.Visible = false;
				fprogress.lblFileCaption.Visible = true;
				fprogress.lblTextLoading.Visible = false;
				fprogress.picLoading.Visible = true;
				fprogress.lblTextFileName.Visible = true;
				fprogress.lblStatus.Visible = false;
				fprogress.prgLoading.Minimum = 0;
				fprogress.prgLoading.Maximum = entryCount;
				fprogress.prgLoading.Value = 0;
				fprogress.Show();
				fprogress.Refresh();
			}
			using (ZipInputStream zipInputStream = new ZipInputStream(File.OpenRead(inputPathName)))
			{
				ZipEntry nextEntry;
				while ((nextEntry = zipInputStream.GetNextEntry()) != null)
				{
					fprogress.prgFile.Value = 0;
					if (fprogress.prgLoading.Value < fprogress.prgLoading.Maximum)
					{
						fprogress.prgLoading.Value++;
					}
					fprogress.lblTextFileName.Text = "Извлечение файла: " + Path.GetFileName(nextEntry.Name);
					Application.DoEvents();
					fprogress.Refresh();
					// Output paths are built by plain concatenation, so outputDirName must end
					// with a separator for entries to land inside it; for example C:\out\ +
					// a/b.txt.
					string directoryName = Path.GetDirectoryName(nextEntry.Name);
					string fileName = Path.GetFileName(nextEntry.Name);
					// An entry whose full path, or whose folder, does not resolve under
					// outputDirName (for example a name containing ..) is skipped and does not
					// count as a failure.
					if (!ZipHelper.IsInsideFolder(outputDirName, outputDirName + nextEntry.Name) || (directoryName.Length > 0 && !ZipHelper.IsInsideFolder(outputDirName, outputDirName + directoryName)))
					{
						continue;
					}
					if (directoryName.Length > 0)
					{
						Directory.CreateDirectory(outputDirName + directoryName);
					}
					// A folder-only entry has an empty file name and only creates its directory.
					if (fileName != string.Empty)
					{
						using (FileStream fileStream = File.Create(outputDirName + nextEntry.Name))
						{
							int bytesRead = 10240;
							byte[] buffer = new byte[10240];
							fprogress.prgFile.Minimum = 0;
							fprogress.prgFile.Maximum = (int)(nextEntry.Size / buffer.Length) + 1;
							fprogress.prgFile.Value = 0;
							fprogress.prgFile.Refresh();
							Application.DoEvents();
							while (true)
							{
								if (fprogress.prgFile.Value < fprogress.prgFile.Maximum)
								{
									fprogress.prgFile.Value++;
								}
								bytesRead = zipInputStream.Read(buffer, 0, buffer.Length);
								if (bytesRead <= 0)
								{
									break;
								}
								fileStream.Write(buffer, 0, bytesRead);
								Application.DoEvents();
							}
						}
					}
				}
			}
		}
		catch (Exception)
		{
			// Any exception, even after some files were written, yields false with no message.
			result = false;
		}
		finally
		{
			fprogress.Dispose();
		}
		return result;
	}

	/// <summary>
	/// Compares fully resolved paths by a case-insensitive prefix test. For example, base C:\out
	/// with path C:\out\..\x resolves to C:\x and returns false.
	/// </summary>
	private static bool IsInsideFolder(string baseDir, string path)
	{
		string fullBase = Path.GetFullPath(baseDir);
		string fullPath = Path.GetFullPath(path);
		return fullPath.StartsWith(fullBase, StringComparison.OrdinalIgnoreCase);
	}
}
