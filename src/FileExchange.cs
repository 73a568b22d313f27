/*
 * Backs up the application's data files into one compressed archive and restores them from one.
 * CollectDataFiles gathers mapped data files whose names contain no spaces, plus .doc* and .xls*
 * files, from a source location. RunExport copies that set into a working folder under the update
 * directory and compresses it to a chosen path. RunImport first copies the current files into
 * per-type folders under the update directory, then extracts a chosen archive into the working
 * folder and copies its files back into the source subfolders. In SQLite mode both close the
 * design environment first and reopen its primary link connections in a finally block, which runs
 * even when copying throws.
 */
using System;
using System.Collections.Specialized;
using System.IO;
using System.Windows.Forms;

public sealed partial class FileExchange
{
	/// <summary>
	/// Returns full paths with the mapped files first, then doc, then xls files, each group in the
	/// order Directory.GetFiles yields. With blnIncludeMappedFile true, each kind is read from its
	/// own subfolder appended to strSourcePath. With false, all three searches run directly in
	/// strSourcePath, as RunImport does on the flat extraction folder. Directory.GetFiles throws
	/// for a missing directory, and this method does not catch that.
	/// </summary>
	public static string[] CollectDataFiles(string strSourcePath, bool blnIncludeMappedFile)
	{
		StringCollection strcolFiles = new StringCollection();
		string strMappedFilePath = strSourcePath;
		string strMappedFileDirectory = string.Empty;
		string strMappedFilePattern = string.Empty;
		String[] arrMappedFilesPath;
		string[] arrDocFilesPath;
		string[] arrXlsFilesPath;
		string[] arrAllFiles;
		// The mode picks the subfolder and search pattern for mapped files; for any mode other
		// than MDB or SQLite neither value is set here.
		switch (ActiveMode.Current)
		{
			case ModeKind.MDB:
				{
					strMappedFileDirectory = ResourceStrings.GetString(2118601696);
					strMappedFilePattern = ResourceStrings.GetString(2118621713);
					break;
				}

			case ModeKind.SQLite:
				{
					strMappedFileDirectory = ResourceStrings.GetString(2118600728);
					strMappedFilePattern = ResourceStrings.GetString(2118621725);
					break;
				}

		}
		if (blnIncludeMappedFile)
		{
			// The subfolder is joined by plain string concatenation, with no separator added here.
			strMappedFilePath = strMappedFilePath + strMappedFileDirectory;
		}
		// get all mapped files and add those without spaces in their names to string collection object
		arrMappedFilesPath = System.IO.Directory.GetFiles(strMappedFilePath, strMappedFilePattern, System.IO.SearchOption.TopDirectoryOnly);
		if (!(arrMappedFilesPath == null))
		{
			foreach (string MyFileElement in arrMappedFilesPath)
			{
				// Only the file name is tested for a space, so a space in the folder part of the
				// path does not exclude a file.
				if (System.IO.Path.GetFileName(MyFileElement).IndexOf(' ') == -1)
				{
					strcolFiles.Add(MyFileElement);
				}
			}
		}
		// get all doc files from directory and add all files to string collection object
		string strAttDocPath = strSourcePath;
		if (blnIncludeMappedFile)
		{
			strAttDocPath = strAttDocPath + ResourceStrings.GetString(2118601800);
		}
		// The pattern also matches longer extensions that begin with .doc; doc and xls files are
		// added whether or not their names contain spaces.
		arrDocFilesPath = System.IO.Directory.GetFiles(strAttDocPath, "*.doc*", System.IO.SearchOption.TopDirectoryOnly);
		if (!(arrDocFilesPath == null))
		{
			foreach (string MyFileElement in arrDocFilesPath)
			{
				strcolFiles.Add(MyFileElement);
			}
		}
		// get all excel files from directory and add all fils to string collection object
		string strAttXlsPath = strSourcePath;
		if (blnIncludeMappedFile)
		{
			strAttXlsPath = strAttXlsPath + ResourceStrings.GetString(2118601830);
		}
		arrXlsFilesPath = System.IO.Directory.GetFiles(strAttXlsPath, "*.xls*", System.IO.SearchOption.TopDirectoryOnly);
		if (!(arrXlsFilesPath == null))
		{
			foreach (string MyFileElement in arrXlsFilesPath)
			{
				strcolFiles.Add(MyFileElement);
			}
		}
		// With no matches at all the result is an empty array, not null.
		arrAllFiles = new string[strcolFiles.Count];
		strcolFiles.CopyTo(arrAllFiles, 0);
		return arrAllFiles;
	}
	/// <summary>
	/// Always shows the save dialog, offering _strFileName as the suggested archive name.
	/// </summary>
	public static bool ExportData(string _strFileName)
	{
		return RunExport(_strFileName, true);
	}
	/// <summary>
	/// Returns true only when ZipHelper.CompressFiles reports success. A cancelled dialog returns
	/// false and shows a message. Exceptions from copying or compressing are not caught here, so
	/// they propagate after the finally block has reopened connections. With _blnAskFileName false
	/// the dialog is never shown, and _strFileName is used as the archive path as given.
	/// </summary>
	public static bool RunExport(string _strFileName, bool _blnAskFileName)
	{
		bool blnResult = false;
		System.Windows.Forms.SaveFileDialog dlgSaveFile = new System.Windows.Forms.SaveFileDialog();
		dlgSaveFile.Title = ResourceStrings.GetString(2118621706);
		dlgSaveFile.Filter = "EIDSS Archives (*.eidss)|*.eidss";
		dlgSaveFile.FileName = _strFileName;
		dlgSaveFile.FilterIndex = 1;
		dlgSaveFile.RestoreDirectory = true;
		dlgSaveFile.InitialDirectory = AppPaths.GetUpdateDirectory();
		bool IsSaveOk = true;
		if (_blnAskFileName)
		{
			if (dlgSaveFile.ShowDialog() != System.Windows.Forms.DialogResult.OK)
			{
				IsSaveOk = false;
			}
		}
		if (IsSaveOk)
		{
			try
			{
				switch (ActiveMode.Current)
				{
					case ModeKind.MDB:
						{
							break;
						}

					case ModeKind.SQLite:
						{
							// MDB mode needs no close before copying and no reopen afterwards;
							// only SQLite mode does both.
							ActiveMode.DesignEnvironment.Close();
							break;
						}

				}
				String strTempPath = AppPaths.GetUpdateDirectory() + ResourceStrings.GetString(2118621812);
				DirectoryHelper.MakeFolder(strTempPath);
				FileAttributeHelper.FileClear(strTempPath, ResourceStrings.GetString(2118618312));
				// get all data, doc and xls files from source path
				String[] arrSourceFile = CollectDataFiles(AppPaths.GetSourceDirectory(), true);
				foreach (String MyFileElement in arrSourceFile)
				{
					// DoEvents before and after each copy keeps the window responsive during a
					// long loop; File.Exists skips paths that disappeared after collection.
					Application.DoEvents();
					if (File.Exists(MyFileElement))
					{
						// All kinds land in one flat folder keyed by file name, and overwrite is
						// true, so two source files with the same name leave only the one copied
						// last.
						File.Copy(MyFileElement, strTempPath + Path.GetFileName(MyFileElement), true);
					}
					Application.DoEvents();
				}
				// make archive file
				string[] arrArchiveFiles = Directory.GetFiles(strTempPath, ResourceStrings.GetString(2118618312), SearchOption.TopDirectoryOnly);
				// The archive receives every file in the working folder that matches the listing
				// pattern, not just the files copied in the loop above; the level 5 and the flag
				// are passed to ZipHelper unchanged.
				blnResult = ZipHelper.CompressFiles(arrArchiveFiles, 5, dlgSaveFile.FileName, true);
			}
			finally
			{
				switch (ActiveMode.Current)
				{
					case ModeKind.MDB:
						{
							break;
						}

					case ModeKind.SQLite:
						{
							ActiveMode.DesignEnvironment.OpenPrimaryLinkConnections();
							break;
						}

				}
				// The backup is logged only on success, with the archive path that was written.
				if (blnResult)
				{
					ActivityLog.Add(System.DateTime.Now, ActivityKind.Backup, dlgSaveFile.FileName);
				}
			}
		}
		else
		{
			blnResult = false;
			System.Windows.Forms.MessageBox.Show("Backup canceled!", "EIDSS", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
		}
		return blnResult;
	}
	/// <summary>
	/// Returns true only if the archive is confirmed, extracts successfully and contains the
	/// database file, and no exception occurs. Current files are copied into per-type folders under
	/// the update directory before anything is overwritten. Restored files are then routed back
	/// into the source subfolders.
	/// </summary>
	public static bool RunImport()
	{
		bool blnUpdate = false;
		System.Windows.Forms.OpenFileDialog dlgOpenFile = new System.Windows.Forms.OpenFileDialog();
		dlgOpenFile.Title = ResourceStrings.GetString(2118621706);
		dlgOpenFile.Filter = "EIDSS Archives (*.eidss)|*.eidss";
		dlgOpenFile.FileName = "EIDSS_Archives_yyyymmdd.eidss";
		dlgOpenFile.FilterIndex = 1;
		dlgOpenFile.RestoreDirectory = true;
		dlgOpenFile.InitialDirectory = AppPaths.GetUpdateDirectory();
		if (dlgOpenFile.ShowDialog() == System.Windows.Forms.DialogResult.OK)
		{
			System.IO.FileInfo fiArchive = new System.IO.FileInfo(dlgOpenFile.FileName);
			// The date shown is the archive file's creation time on disk, in 12-hour format with
			// AM/PM; declining leaves blnUpdate false, which leads to the cancelled message.
			if (AccessGuard.Confirm("EID001", "Backup Date: " + fiArchive.CreationTime.ToString("dd/MM/yyyy hh:mm:ss tt") + "\r\n\r\nPlease check the Backup Date be accurate!", true))
			{
				blnUpdate = true;
			}
		}
		if (blnUpdate)
		{
			ProgressForm frmProg = null;
			try
			{
				switch (ActiveMode.Current)
				{
					case ModeKind.MDB:
						{
							break;
						}

					case ModeKind.SQLite:
						{
							ActiveMode.DesignEnvironment.Close();
							break;
						}

				}
				DirectoryHelper.MakeFolder(AppPaths.GetUpdateDirectory() + ResourceStrings.GetString(2118621812));
				String[] arrSourceFile = CollectDataFiles(AppPaths.GetSourceDirectory(), true);
				frmProg = new ProgressForm();
				frmProg.Text = "Recovering...";
				frmProg.pnlProgress.Visible = true;
				frmProg.lblCompleted.Visible = true;
				frmProg.lblCompletedPercent.Visible = false;
				frmProg.lblFileCaption.Visible = true;
				frmProg.lblTextLoading.Visible = false;
				frmProg.picLoading.Visible = false;
				frmProg.lblTextFileName.Visible = true;
				frmProg.lblStatus.Visible = false;
				frmProg.prgLoading.Minimum = 0;
				// Maximum equals the file count; the check before each increment keeps Value from
				// exceeding Maximum, which ProgressBar rejects with ArgumentOutOfRangeException.
				frmProg.prgLoading.Maximum = arrSourceFile.Length;
				frmProg.prgLoading.Value = 0;
				frmProg.Show();
				frmProg.Refresh();

				string strDesPath = string.Empty;
				switch (ActiveMode.Current)
				{
					case ModeKind.MDB:
						{
							DirectoryHelper.MakeFolder(AppPaths.GetUpdateDirectory() + ResourceStrings.GetString(2118622036));
							break;
						}

					case ModeKind.SQLite:
						{
							DirectoryHelper.MakeFolder(AppPaths.GetUpdateDirectory() + ResourceStrings.GetString(2118622024));
							break;
						}

				}

				DirectoryHelper.MakeFolder(AppPaths.GetUpdateDirectory() + ResourceStrings.GetString(2118622076));
				DirectoryHelper.MakeFolder(AppPaths.GetUpdateDirectory() + ResourceStrings.GetString(2118622096));
				foreach (String MyFileElement in arrSourceFile)
				{
					if (frmProg.prgLoading.Value < frmProg.prgLoading.Maximum)
					{
						frmProg.prgLoading.Value = frmProg.prgLoading.Value + 1;
					}
					frmProg.lblTextFileName.Text = "File..." + Path.GetFileName(MyFileElement);
					Application.DoEvents();

					// The extension is upper-cased before comparing; the first two tests need an
					// exact match, while the last two use StartsWith, so longer extensions sharing
					// the prefix also match.
					if (Path.GetExtension(MyFileElement).ToUpper() == ResourceStrings.GetString(2118601723))
					{
						strDesPath = AppPaths.GetUpdateDirectory() + ResourceStrings.GetString(2118622092);
					}
					else if (Path.GetExtension(MyFileElement).ToUpper() == ResourceStrings.GetString(2118600722))
					{
						strDesPath = AppPaths.GetUpdateDirectory() + ResourceStrings.GetString(2118622119);
					}
					else if (Path.GetExtension(MyFileElement).ToUpper().StartsWith(ResourceStrings.GetString(2118622170)))
					{
						strDesPath = AppPaths.GetUpdateDirectory() + ResourceStrings.GetString(2118622151);
					}
					else if (Path.GetExtension(MyFileElement).ToUpper().StartsWith(ResourceStrings.GetString(2118622202)))
					{
						strDesPath = AppPaths.GetUpdateDirectory() + ResourceStrings.GetString(2118622177);
					}
					if (!string.IsNullOrEmpty(strDesPath))
					{
						Application.DoEvents();
						// Existing files with the same name in the destination folder are
						// overwritten.
						File.Copy(MyFileElement, strDesPath + Path.GetFileName(MyFileElement), true);
						Application.DoEvents();
					}
				}
				frmProg.Hide();
				FileAttributeHelper.FileClear(AppPaths.GetUpdateDirectory() + ResourceStrings.GetString(2118621812), ResourceStrings.GetString(2118618312));
				// The extraction result decides the rest; on failure the else branch shows an
				// error and the result stays false.
				blnUpdate = ZipHelper.ExtractArchiveToDirectory(dlgOpenFile.FileName, AppPaths.GetUpdateDirectory() + ResourceStrings.GetString(2118621812), true);
				if (blnUpdate)
				{
					string[] arrExtractedFiles = Directory.GetFiles(AppPaths.GetUpdateDirectory() + ResourceStrings.GetString(2118621812), ResourceStrings.GetString(2118618312), SearchOption.TopDirectoryOnly);
					// When the extracted set contains this particular file and DatabaseFileName is
					// "MAPPED FILE", the file is renamed and the listing is re-read, so the next
					// check sees the new name.
					if (ArrayHelper.Locate(arrExtractedFiles, AppPaths.GetUpdateDirectory() + ResourceStrings.GetString(2118621205)) > -1 && ProductInfo.DatabaseFileName == "MAPPED FILE")
					{
						File.Move(AppPaths.GetUpdateDirectory() + ResourceStrings.GetString(2118621205), AppPaths.GetUpdateDirectory() + ResourceStrings.GetString(2118621196));
						arrExtractedFiles = Directory.GetFiles(AppPaths.GetUpdateDirectory() + ResourceStrings.GetString(2118621812), ResourceStrings.GetString(2118618312), SearchOption.TopDirectoryOnly);
					}
					// Finding the database file, under ProductInfo.DatabaseFileName, in the
					// extraction folder is the test of a usable archive. Only then are the mapped
					// and attachment directories cleared and refilled.
					if (ArrayHelper.Locate(arrExtractedFiles, AppPaths.GetUpdateDirectory() + ResourceStrings.GetString(2118621812) + ProductInfo.DatabaseFileName) > -1)
					{
						FileAttributeHelper.FileClear(AppPaths.GetMappedDirectory(), ResourceStrings.GetString(2118618312));
						FileAttributeHelper.FileClear(AppPaths.GetAttachmentDirectory(), ResourceStrings.GetString(2118618312));
						// False makes CollectDataFiles search the flat extraction folder for all
						// three kinds. Each file is then routed into the same source subfolder
						// that CollectDataFiles reads for its kind when called with true.
						String[] arrRecoverFile = CollectDataFiles(AppPaths.GetUpdateDirectory() + ResourceStrings.GetString(2118621812), false);
						frmProg.Text = ResourceStrings.GetString(2118621218);
						frmProg.prgLoading.Minimum = 0;
						frmProg.prgLoading.Maximum = arrRecoverFile.Length;
						frmProg.prgLoading.Value = 0;
						frmProg.Show();
						foreach (String MyFileElement in arrRecoverFile)
						{
							if (frmProg.prgLoading.Value < frmProg.prgLoading.Maximum)
							{
								frmProg.prgLoading.Value = frmProg.prgLoading.Value + 1;
							}
							frmProg.lblTextFileName.Text = "File..." + Path.GetFileName(MyFileElement);
							Application.DoEvents();

							if (Path.GetExtension(MyFileElement).ToUpper() == ResourceStrings.GetString(2118601723))
							{
								strDesPath = AppPaths.GetSourceDirectory() + ResourceStrings.GetString(2118601696);
							}
							else if (Path.GetExtension(MyFileElement).ToUpper() == ResourceStrings.GetString(2118600722))
							{
								strDesPath = AppPaths.GetSourceDirectory() + ResourceStrings.GetString(2118600728);
							}
							else if (Path.GetExtension(MyFileElement).ToUpper().StartsWith(ResourceStrings.GetString(2118622170)))
							{
								strDesPath = AppPaths.GetSourceDirectory() + ResourceStrings.GetString(2118601800);
							}
							else if (Path.GetExtension(MyFileElement).ToUpper().StartsWith(ResourceStrings.GetString(2118622202)))
							{
								strDesPath = AppPaths.GetSourceDirectory() + ResourceStrings.GetString(2118601830);
							}
							if (!string.IsNullOrEmpty(strDesPath))
							{
								Application.DoEvents();
								File.Copy(MyFileElement, strDesPath + Path.GetFileName(MyFileElement), true);
								Application.DoEvents();
							}
						}
						frmProg.Dispose();
					}
					else
					{
						blnUpdate = false;
						System.Windows.Forms.MessageBox.Show(ResourceStrings.GetString(2118621257), ResourceStrings.GetString(2118621325), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
					}
				}
				else
				{
					blnUpdate = false;
					System.Windows.Forms.MessageBox.Show(ResourceStrings.GetString(2118621359), ResourceStrings.GetString(2118621325), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
				}
				// Runs after both the success and the failure branches, but is skipped when an
				// exception jumps to the catch block.
				FileAttributeHelper.FileClear(AppPaths.GetUpdateDirectory() + ResourceStrings.GetString(2118621812), ResourceStrings.GetString(2118618312));
			}
			catch (Exception ex)
			{
				blnUpdate = false;
				// Any exception during the restore is shown with its message and turns the result
				// false; the finally block still runs afterwards.
				System.Windows.Forms.MessageBox.Show(ex.Message, ResourceStrings.GetString(2118646383), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
			}
			finally
			{
				// Reopening the connections here pairs with the close done before copying, whether
				// the restore succeeded or threw.
				switch (ActiveMode.Current)
				{
					case ModeKind.MDB:
						{
							break;
						}

					case ModeKind.SQLite:
						{
							ActiveMode.DesignEnvironment.OpenPrimaryLinkConnections();
							break;
						}

				}
				if (frmProg != null)
				{
					frmProg.Dispose();
				}
				// Runs after the progress form is released, whatever the outcome.
				GarbageCollectorHelper.ForceCollect();
				if (blnUpdate)
				{
					//บันทึก Log ว่ามีการ Recover ข้อมูล
					if (blnUpdate)
					{
						ActivityLog.Add(System.DateTime.Now, ActivityKind.Recover, dlgOpenFile.FileName);
					}
					// On success the user is asked to exit and restart the program.
					System.Windows.Forms.MessageBox.Show("After Recovered, Please Exit the EIDSS and re-launch it by double click EIDSS.exe", "EIDSS", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
				}
				else
				{
					System.Windows.Forms.MessageBox.Show("Recover Not Completed", "EIDSS", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
				}
			}
		}
		else
		{
			System.Windows.Forms.MessageBox.Show("Recovered Canceled!", "EIDSS", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
		}
		return blnUpdate;
	}
	public sealed partial class ActivityLog
	{
	}
}
