/*
 * A WinForms user control that lists the file attachments of one owner record in a grid and lets
 * the user add, delete, open and export them. The grid comes from a query built from ownerId,
 * selectedFileId and the control's Tag. InitializeGrid builds and styles it once, ReloadGrid
 * re-runs it, and DataGridSetControls enables the toolbar links from the row count; the context
 * menu then copies those link states. Adding a file inserts a database row holding an icon
 * thumbnail through connection, then compresses the file into the archive directory under the new
 * row's id; open, save-as and delete reuse that id-based path. Callers set connection, ownerId and
 * selectedFileId before calling Refresh, and subscribe to notifications through the Add/Remove
 * handler methods.
 */
using System;
using System.Diagnostics;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.IO;
using System.Data.SQLite;
using Microsoft.Win32;

public sealed class AttachmentPanel : UserControl
{
	#region membri
	/// <summary>
	/// Holds the statement fragments and the result table the grid is bound to. An empty fragment
	/// list tells InitializeGrid that the columns have not been built yet.
	/// </summary>
	private readonly ActiveMode.QueryRunner query = new ActiveMode.QueryRunner();
	/// <summary>
	/// Used only by the insert command in miInsertClick; the caller supplies it.
	/// </summary>
	public SQLiteConnection connection = new SQLiteConnection();
	/// <summary>
	/// Part of every filter built here (grid query, insert, LastId lookup); -1 until the caller
	/// sets it.
	/// </summary>
	public int ownerId = -1;
	/// <summary>
	/// -1 means no record is selected. With GetAllowAttach false this disables insert, and with
	/// GetIncludeUnassigned true the selected-file condition is dropped from the grid filter.
	/// </summary>
	public int selectedFileId = -1;
	/// <summary>
	/// Together with __cellMouseHeldDown this drives the drag state kept by grdData_CellMouseMove;
	/// both are reset on mouse up.
	/// </summary>
	private bool __cellMouseDown = false;
	private bool __cellMouseHeldDown = false;
	private bool __readOnly = false;
	private bool __showPreview = true;
	private bool __allowAttach = false;
	private bool __includeUnassigned = false;
	/// <summary>
	/// The events are private and can only be reached through the Add/Remove handler methods below.
	/// </summary>
	private event AttachedHandler attached;
	private event DeletedHandler deleted;
	private event EventHandler saved;
	private event EventHandler removed;
	#endregion

	#region costruttore
	public AttachmentPanel()
	{
		InitializeComponent();
		SetStyle(ControlStyles.DoubleBuffer, true);
		SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
		SetStyle(ControlStyles.AllPaintingInWmPaint, true);
		SetStyle(ControlStyles.UserPaint, true);
		SetStyle(ControlStyles.ResizeRedraw, true);
		// Tag is concatenated into the grid filter and the insert statement, so changing it
		// changes which rows the panel reads and writes.
		Tag = 1;
	}
	#endregion

	#region public methods
	public string GetCaption()
	{
		return title.Text;
	}

	public void SetCaption(string caption)
	{
		this.title.Text = caption;
	}

	public bool IsReadOnly()
	{
		return __readOnly;
	}

	/// <summary>
	/// This only hides the toolbar links and menu items. miInsertClick and miDeleteClick check
	/// __readOnly themselves, so the other controls wired to them do nothing either.
	/// </summary>
	public void SetReadOnly(bool readOnly)
	{
		__readOnly = readOnly;
		// Buttons
		lnkInsert.Visible = !readOnly;
		lnkDelete.Visible = !readOnly;
		miInsert.Visible = !readOnly;
		miDelete.Visible = !readOnly;
		toolStripMenuItem1.Visible = !readOnly;
	}

	public bool GetShowPreview()
	{
		return __showPreview;
	}

	public void SetShowPreview(bool show)
	{
		__showPreview = show;
		lnkPreview.Visible = __showPreview;
	}

	public bool GetAllowAttach()
	{
		return __allowAttach;
	}

	/// <summary>
	/// The flag is read only when DataGridSetControls next runs.
	/// </summary>
	public void SetAllowAttach(bool allow)
	{
		__allowAttach = allow;
	}

	public bool GetIncludeUnassigned()
	{
		return __includeUnassigned;
	}

	/// <summary>
	/// The flag is read only when a grid query string is built, in InitializeGrid or ReloadGrid.
	/// </summary>
	public void SetIncludeUnassigned(bool include)
	{
		__includeUnassigned = include;
	}

	protected override void OnLoad(EventArgs e)
	{
		base.OnLoad(e);
		// Applies the stored preview flag to the link, and sets the link states while the grid is
		// still empty.
		lnkPreview.Visible = __showPreview;
		DataGridSetControls();
	}

	protected override void OnResize(EventArgs e)
	{
		base.OnResize(e);
		// Skipped until InitializeGrid has created columns. The two text columns split what the
		// icon and size columns leave. Example: display width 451, icon 20, size 60 gives
		// (451-20-60)/2 = 185 each, using integer division.
		if (grdData.Columns.Count > 0)
		{
			grdData.Columns[ResourceStrings.GetString(2118635366)].Width = (grdData.DisplayRectangle.Width - grdData.Columns[ResourceStrings.GetString(2118544325)].Width - grdData.Columns[ResourceStrings.GetString(2118544374)].Width) / 2;
			grdData.Columns[ResourceStrings.GetString(2118544359)].Width = grdData.Columns[ResourceStrings.GetString(2118635366)].Width;
		}
	}

	/// <summary>
	/// Insert is disabled only when no record is selected and attaching is not allowed. Delete,
	/// open, save-as and preview follow whether the grid has any rows.
	/// </summary>
	private void DataGridSetControls()
	{
		if (this.selectedFileId == -1 && !GetAllowAttach())
		{
			lnkInsert.Enabled = false;
		}
		else
		{
			lnkInsert.Enabled = true;
		}
		if (grdData.Rows.Count > 0)
		{
			lnkDelete.Enabled = true;
			lnkOpen.Enabled = true;
			lnkSaveAs.Enabled = true;
			lnkPreview.Enabled = true;
		}
		else
		{
			lnkDelete.Enabled = false;
			lnkOpen.Enabled = false;
			lnkSaveAs.Enabled = false;
			lnkPreview.Enabled = false;
		}
	}

	/// <summary>
	/// Prepara il ContextMenuStrip
	/// </summary>
	private void DataGridMenuOpening(object sender, CancelEventArgs e)
	{
		// Each menu item mirrors its toolbar link, so the menu and the toolbar agree. The last
		// assignment wins, so miModify ends up following lnkOpen.
		miInsert.Enabled = lnkInsert.Enabled;
		miModify.Enabled = lnkDelete.Enabled;
		miDelete.Enabled = lnkDelete.Enabled;
		miModify.Enabled = lnkOpen.Enabled;
		miSaveAs.Enabled = lnkSaveAs.Enabled;
		miPreview.Enabled = lnkPreview.Enabled;
		miPreview.Visible = __showPreview;
	}

	/// <summary>
	/// Torno il filename del file selezionato
	/// </summary>
	/// <returns></returns>
	public string GetSelectedFileName()
	{
		// Returns the empty string when no row is selected. MultiSelect is false, so the first
		// selected row is the only one.
		string fileName = string.Empty;
		if (grdData.SelectedRows.Count > 0)
		{
			fileName = grdData.SelectedRows[0].Cells[ResourceStrings.GetString(2118635366)].Value.ToString();
		}
		return fileName;
	}

	/// <summary>
	/// Reads the attachment rows for this owner and record, deletes each row's archived file named
	/// by its id, and then deletes the rows with the same criteria. The files go first so the ids
	/// can still be read. The do-while is guarded by IsEmpty, because its body runs before Eof is
	/// tested.
	/// </summary>
	public static void DeleteAttachmentFiles(int recordId, int ownerId)
	{
		var recordset = new ActiveMode.QueryRunner(ResourceStrings.GetString(2118543376) + ownerId.ToString() + ResourceStrings.GetString(2118543395) + recordId.ToString());
		recordset.Open();
		if (!recordset.IsEmpty())
		{
			do
			{
				FileAttributeHelper.DeleteFile(AppPaths.GetArchiveDirectory() + ResourceStrings.GetString(2118543447) + recordset.GetValue(ResourceStrings.GetString(2118611159)).ToString() + ResourceStrings.GetString(2118543452));
				recordset.MoveNext();
			} while (!recordset.Eof);
		}
		recordset.Close();
		recordset.Dispose();
		ActiveMode.AttachmentStore.Delete(ResourceStrings.GetString(2118615354), ResourceStrings.GetString(2118543435) + ownerId.ToString() + ResourceStrings.GetString(2118543395) + recordId.ToString());
	}

	/// <summary>
	/// For each source row, copies the database row to a new id, points that copy's column at
	/// targetId, and copies the archived file to the new id's name, overwriting any file already
	/// there.
	/// </summary>
	public static void CopyAttachmentFiles(int sourceId, int targetId, int ownerId)
	{
		int copyId = -1;
		var recordset = new ActiveMode.QueryRunner(ResourceStrings.GetString(2118543376) + ownerId.ToString() + ResourceStrings.GetString(2118544548) + sourceId.ToString());
		recordset.Open();
		if (!recordset.IsEmpty())
		{
			do
			{
				copyId = ActiveMode.SequenceStore.CopyRow(ResourceStrings.GetString(2118615354), Convert.ToInt32(recordset.GetValue(ResourceStrings.GetString(2118611159))));
				ActiveMode.ValueStore.SetValue(ResourceStrings.GetString(2118615354), ResourceStrings.GetString(2118597317), copyId, targetId);
				FileAttributeHelper.CopyFile(AppPaths.GetArchiveDirectory() + ResourceStrings.GetString(2118543447) + recordset.GetValue(ResourceStrings.GetString(2118611159)).ToString() + ResourceStrings.GetString(2118543452), AppPaths.GetArchiveDirectory() + ResourceStrings.GetString(2118543447) + copyId.ToString() + ResourceStrings.GetString(2118543452), true);
				recordset.MoveNext();
			} while (!recordset.Eof);
		}
		recordset.Close();
		recordset.Dispose();
	}

	/// <summary>
	/// Passes the id of the row to select after reloading; the insert and delete handlers pass -1.
	/// </summary>
	public void Refresh(int attachment)
	{
		ReloadGrid(attachment);
	}

	private void grdData_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
	{
		// Custom painting runs only at run time inside the active environment; RowIndex >= 0 skips
		// the header row.
		if (!this.DesignMode && ActiveMode.DesignEnvironment.IsActive())
		{
			if (grdData.Visible && e.RowIndex >= 0)
			{
				e.Graphics.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
				e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
				e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
				e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
				int fileId = -1;
				// A DBNull id becomes -1, and that value is passed to the image lookup as it
				// stands.
				if (grdData.Rows[e.RowIndex].Cells[ResourceStrings.GetString(2118611159)].Value != DBNull.Value)
				{
					fileId = Convert.ToInt32(grdData.Rows[e.RowIndex].Cells[ResourceStrings.GetString(2118611159)].Value);
				}
				if (grdData.Columns[ResourceStrings.GetString(2118544325)].Index == e.ColumnIndex)
				{
					e.Handled = false;
					Image icon = ActiveMode.ValueStore.GetImage(ResourceStrings.GetString(2118615354), ResourceStrings.GetString(2118544325), fileId);
					if (icon != null)
					{
						e.Graphics.DrawImage(icon, e.CellBounds.Left, e.CellBounds.Top);
					}
					// Setting Handled stops the grid from painting the cell's default content over
					// the icon.
					e.Handled = true;
				}
			}
		}
	}

	private void grdData_DoubleClick(object sender, EventArgs e)
	{
		miModifyClick(sender, e);
	}

	/// <summary>
	/// Creates all columns.
	/// </summary>
	public void InitializeGrid()
	{
		// Runs only once, because the fragment list is filled here. When unassigned rows are
		// included and no record is selected, the selected-file condition is left out, so the
		// whole owner is listed.
		if (query.Statement.Fragments.Count == 0)
		{
			// The grid stays hidden while it is bound and styled, and is shown again at the end.
			grdData.Visible = false;
			query.Statement.Fragments.Add(ResourceStrings.GetString(2118543472));
			query.Statement.Fragments.Add(ResourceStrings.GetString(2118543614));
			query.Statement.Fragments.Add(ResourceStrings.GetString(2118543636) + ownerId + (GetIncludeUnassigned() && selectedFileId == -1 ? string.Empty : ResourceStrings.GetString(2118543678) + selectedFileId) + ResourceStrings.GetString(2118543682) + this.Tag.ToString());
			query.Open();
			grdData.DataSource = query.Result.Tables[0];
			GridHelper.ApplyStyle(grdData, new Font(ResourceStrings.GetString(2118602519), 8, FontStyle.Regular), true);
			// Colonna 1
			grdData.Columns[ResourceStrings.GetString(2118544325)].HeaderText = string.Empty;
			grdData.Columns[ResourceStrings.GetString(2118544325)].Width = 20;
			// Colonna 2
			grdData.Columns[ResourceStrings.GetString(2118544374)].HeaderText = ResourceStrings.GetString(2118543713);
			grdData.Columns[ResourceStrings.GetString(2118544374)].Width = 60;
			grdData.Columns[ResourceStrings.GetString(2118544374)].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
			// Colonna 3
			grdData.Columns[ResourceStrings.GetString(2118635366)].HeaderText = ResourceStrings.GetString(2118583806);
			// Same width split as OnResize, so both methods must change together.
			grdData.Columns[ResourceStrings.GetString(2118635366)].Width = (grdData.DisplayRectangle.Width - grdData.Columns[ResourceStrings.GetString(2118544325)].Width - grdData.Columns[ResourceStrings.GetString(2118544374)].Width) / 2;
			// Colonna 4
			grdData.Columns[ResourceStrings.GetString(2118544359)].HeaderText = ResourceStrings.GetString(2118543724);
			grdData.Columns[ResourceStrings.GetString(2118544359)].Width = grdData.Columns[ResourceStrings.GetString(2118635366)].Width;
			// Sort
			grdData.Sort(grdData.Columns[ResourceStrings.GetString(2118544359)], ListSortDirection.Ascending);
			grdData.RowTemplate.Height = 20;
			GridHelper.ShowColumns(grdData, new[]
					{
						ResourceStrings.GetString(2118544325),
						ResourceStrings.GetString(2118544374),
						ResourceStrings.GetString(2118635366),
						ResourceStrings.GetString(2118544359)
					});
			grdData.ShowCellToolTips = false;
			grdData.Visible = true;
		}
	}

	public void ReloadGrid(int attachment)
	{
		if (!this.DesignMode && ActiveMode.DesignEnvironment.IsActive())
		{
			// The first reload builds the grid. Later reloads re-open the query with the current
			// ownerId, selectedFileId and Tag, so changes to those fields take effect here.
			if (query.Result.Tables.Count == 0)
			{
				InitializeGrid();
			}
			if (query.Result.Tables.Count > 0)
			{
				grdData.Visible = false;
				query.Open(ResourceStrings.GetString(2118543636) + ownerId + (GetIncludeUnassigned() && selectedFileId == -1 ? string.Empty : ResourceStrings.GetString(2118543678) + selectedFileId) + ResourceStrings.GetString(2118543682) + this.Tag.ToString());
				query.Requery();
				// After requerying, selects the row matching attachment.
				GridHelper.SelectRow(grdData, attachment);
				grdData.Visible = true;
			}
		}
		// Runs even outside the environment check, so the link states always follow the current
		// row count.
		DataGridSetControls();
	}

	public int GetSelectedId()
	{
		// This id names the archived file used by open, save-as and delete.
		return GridHelper.GetSelectedId(grdData);
	}

	/// <summary>
	/// Aggiunge un nuovo attachment
	/// </summary>
	private void miInsertClick(object sender, EventArgs e)
	{
		if (!__readOnly)
		{
			var dialog = new OpenFileDialog();
			dialog.Title = ResourceStrings.GetString(2118543755);
			dialog.Filter = ResourceStrings.GetString(2118640136);
			dialog.FileName = ResourceStrings.GetString(2118618312);
			dialog.FilterIndex = 1;
			dialog.RestoreDirectory = true;
			if (dialog.ShowDialog() == DialogResult.OK)
			{
				string fileName = Path.GetFileName(dialog.FileName);
				string description = ResourceStrings.GetString(2118543785);
				string size = ResourceStrings.GetString(2118605928);
				var fi = new FileInfo(dialog.FileName);
				if (fi != null)
				{
					// The extension key's default value is a ProgID, and that ProgID key's default
					// value is used as the description. If either key or value is missing, the
					// resource default is kept.
					RegistryKey rk = Registry.ClassesRoot.OpenSubKey(fi.Extension);
					if (rk != null)
					{
						object progId = rk.GetValue(string.Empty);
						rk.Close();
						if (progId != null)
						{
							rk = Registry.ClassesRoot.OpenSubKey(progId.ToString());
							if (rk != null)
							{
								if (rk.GetValue(string.Empty) != null)
								{
									description = rk.GetValue(string.Empty).ToString();
								}
								rk.Close();
							}
						}
					}
					string format = string.Empty;
					// Chooses bytes, KB or MB. Example: 512 bytes keeps the first format unscaled;
					// 50,000 bytes gives 48.83 < 1000, so it is divided by 1024; 2,000,000 bytes
					// gives 1953.1 >= 1000, so it is divided by 1,048,576, giving about 1.91.
					float len = fi.Length;
					const int kilobyte = 1024;
					if (len < kilobyte)
					{
						format = ResourceStrings.GetString(2118543835);
					}
					else if ((len / kilobyte) < 1000f)
					{
						format = ResourceStrings.GetString(2118543812);
						len /= kilobyte;
					}
					else if ((len / kilobyte) >= 1000f)
					{
						format = ResourceStrings.GetString(2118543862);
						len /= kilobyte * kilobyte;
					}
					size = len.ToString(format);
				}
				// The hidden picture box image is the fallback, replaced by a 21x21 thumbnail of
				// the file's associated icon when one is found.
				Image img = multiplePictureBox.Image;
				Icon iconForFile = Icon.ExtractAssociatedIcon(dialog.FileName);
				if (iconForFile != null)
				{
					using (Bitmap iconBitmap = iconForFile.ToBitmap())
					{
						img = ThumbnailFactory.Create(Color.White, 21, 21, string.Empty, iconBitmap);
					}
					iconForFile.Dispose();
				}
				try
				{
					// The thumbnail is stored as BMP bytes through a binary parameter. The name,
					// description and size are concatenated into the statement, with quotes
					// escaped in the name and description.
					var msPhoto = new MemoryStream();
					img.Save(msPhoto, System.Drawing.Imaging.ImageFormat.Bmp);
					byte[] pictureData = msPhoto.ToArray();
					using (var command = new SQLiteCommand(ResourceStrings.GetString(2118543847) + PathFormatter.EscapeQuotes(fileName) + ResourceStrings.GetString(2118542975) + PathFormatter.EscapeQuotes(description) + ResourceStrings.GetString(2118542975) + size + ResourceStrings.GetString(2118544681) + this.Tag.ToString() + ResourceStrings.GetString(2118582448) + selectedFileId + ResourceStrings.GetString(2118582448) + ownerId + ResourceStrings.GetString(2118605731), this.connection))
					{
						command.Parameters.Add(new SQLiteParameter(ResourceStrings.GetString(2118544325), System.Data.DbType.Binary, pictureData.Length, System.Data.ParameterDirection.Input, false, 0, 0, null, System.Data.DataRowVersion.Current, pictureData));
						command.ExecuteNonQuery();
					}
					// The new row's id is found with the same owner, selected-file and Tag
					// criteria, then used as the archived file's name.
					int attachmentId = ActiveMode.AttachmentStore.LastId(ResourceStrings.GetString(2118615354), ResourceStrings.GetString(2118622323) + ownerId + ResourceStrings.GetString(2118544548) + selectedFileId + ResourceStrings.GetString(2118542948) + this.Tag.ToString());
					ZipHelper.CompressFile(dialog.FileName, AppPaths.GetArchiveDirectory() + ResourceStrings.GetString(2118543447) + attachmentId.ToString() + ResourceStrings.GetString(2118543452), 5, true);
				}
				finally
				{
					// The grid reloads even if the insert or compression throws. RaiseSaved is
					// reached only when both succeed.
					this.Refresh(-1);
				}
				RaiseSaved(new EventArgs());
			}
			dialog.Dispose();
			// Attached is raised whether or not a file was chosen.
			RaiseAttached(e);
		}
	}

	/// <summary>
	/// Cancella un attachment
	/// </summary>
	private void miDeleteClick(object sender, EventArgs e)
	{
		if (!__readOnly)
		{
			if (MessageBox.Show(ResourceStrings.GetString(2118542996), ResourceStrings.GetString(2118605098), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
			{
				// The id is read again for the file path before Refresh, while the deleted row is
				// still selected in the grid.
				ActiveMode.AttachmentStore.Delete(ResourceStrings.GetString(2118615354), GetSelectedId());
				string FileToDel = AppPaths.GetArchiveDirectory() + ResourceStrings.GetString(2118543447) + GetSelectedId() + ResourceStrings.GetString(2118543452);
				if (File.Exists(FileToDel))
				{
					File.Delete(FileToDel);
				}
				this.Refresh(-1);
				// Removed fires only after a confirmed delete; Deleted fires either way.
				RaiseRemoved(new EventArgs());
			}
			RaiseDeleted(e);
		}
	}

	/// <summary>
	/// Apro un attachment
	/// </summary>
	private void miModifyClick(object sender, EventArgs e)
	{
		if (lnkOpen.Enabled)
		{
			// Extracted under the stored file name in the temp folder. If no row is selected, the
			// path is the temp folder itself, so the File.Exists check below skips the launch.
			string FileToView = Path.GetTempPath() + GetSelectedFileName();
			if (GetSelectedFileName() != string.Empty)
			{
				if (File.Exists(FileToView))
				{
					// A copy left from an earlier open is read-only, and File.Delete would fail on
					// it, so the attribute is cleared first.
					File.SetAttributes(FileToView, FileAttributes.Normal);
					File.Delete(FileToView);
				}
				ZipHelper.ExtractArchive(AppPaths.GetArchiveDirectory() + ResourceStrings.GetString(2118543447) + GetSelectedId() + ResourceStrings.GetString(2118543452), FileToView, true);
				File.SetAttributes(FileToView, FileAttributes.ReadOnly);
			}
			if (File.Exists(FileToView))
			{
				// Uses xdg-open on Unix and the file path itself elsewhere. WaitForExit blocks
				// this UI thread until the launched process ends.
				using (var p = Process.Start(Environment.OSVersion.Platform == PlatformID.Unix ? new ProcessStartInfo("xdg-open", "\"" + FileToView + "\"") : new ProcessStartInfo(FileToView)))
				{
					if (p != null)
					{
						if (!p.HasExited)
						{
							p.WaitForExit(); // Waits here for the process to exit.
						}
					}
				}
			}
		}
	}

	/// <summary>
	/// Salva un allegato su una cartella
	/// </summary>
	private void miSaveAsClick(object sender, EventArgs e)
	{
		string DestinationFileName = GetSelectedFileName();
		DestinationFileName = AccessGuard.AskSaveFileName(ResourceStrings.GetString(2118543009), ResourceStrings.GetString(2118543043), Environment.GetFolderPath(Environment.SpecialFolder.Personal), DestinationFileName);
		// Runs even in read-only mode. An empty name from the prompt skips extraction; otherwise
		// the archive is extracted to the chosen path, overwriting.
		if (DestinationFileName != string.Empty)
		{
			ZipHelper.ExtractArchive(AppPaths.GetArchiveDirectory() + ResourceStrings.GetString(2118543447) + GetSelectedId() + ResourceStrings.GetString(2118543452), DestinationFileName, true);
		}
	}

	private void grdData_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
	{
		__cellMouseDown = false;
		__cellMouseHeldDown = false;
	}

	private void grdData_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
	{
		DataGridSetControls();
	}

	/// <summary>
	/// With the left button held, the first move sets __cellMouseDown, the second sets
	/// __cellMouseHeldDown, and the third starts a copy drag carrying the selected id. Mouse up
	/// resets both flags.
	/// </summary>
	private void grdData_CellMouseMove(object sender, DataGridViewCellMouseEventArgs e)
	{
		if ((e.Button == MouseButtons.Left) && (__cellMouseHeldDown))
		{
			grdData.DoDragDrop(ResourceStrings.GetString(2118543052) + GetSelectedId().ToString() + ResourceStrings.GetString(2118543100), DragDropEffects.Copy);
			__cellMouseHeldDown = false;
		}
		else if ((e.Button == MouseButtons.Left) && (__cellMouseDown) && (!__cellMouseHeldDown))
		{
			__cellMouseHeldDown = true;
		}
		else if ((e.Button == MouseButtons.Left) && (!__cellMouseDown))
		{
			__cellMouseDown = true;
		}
	}

	#region eventi
	public delegate void AttachedHandler(object sender, EventArgs e);
	public delegate void DeletedHandler(object sender, EventArgs e);

	public void AddAttachedHandler(AttachedHandler handler)
	{
		attached += handler;
	}

	public void RemoveAttachedHandler(AttachedHandler handler)
	{
		attached -= handler;
	}

	/// <summary>
	/// The null check skips raising the event when no handler is attached.
	/// </summary>
	protected void RaiseAttached(EventArgs e)
	{
		if ((attached != null))
		{
			attached(this, e);
		}
	}

	public void AddDeletedHandler(DeletedHandler handler)
	{
		deleted += handler;
	}

	public void RemoveDeletedHandler(DeletedHandler handler)
	{
		deleted -= handler;
	}

	protected void RaiseDeleted(EventArgs e)
	{
		if ((deleted != null))
		{
			deleted(this, e);
		}
	}

	public void AddSavedHandler(EventHandler handler)
	{
		saved += handler;
	}

	public void RemoveSavedHandler(EventHandler handler)
	{
		saved -= handler;
	}

	protected void RaiseSaved(EventArgs e)
	{
		if ((saved != null))
		{
			saved(this, e);
		}
	}

	public void AddRemovedHandler(EventHandler handler)
	{
		removed += handler;
	}

	public void RemoveRemovedHandler(EventHandler handler)
	{
		removed -= handler;
	}

	protected void RaiseRemoved(EventArgs e)
	{
		if ((removed != null))
		{
			removed(this, e);
		}
	}
	#endregion
	#endregion

	#region private methods
	protected override void Dispose(bool disposing)
	{
		// components is created in InitializeComponent, so the query is disposed together with it.
		if (disposing && components != null)
		{
			components.Dispose();
			query.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// Builds the layout. The insert, delete, open and save-as actions are each wired from a
	/// toolbar link, a context-menu item and a side button to the same handler. The side-button
	/// panel, side strip and picture box start hidden.
	/// </summary>
	private void InitializeComponent()
	{
		this.components = new System.ComponentModel.Container();
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AttachmentPanel));
		DataGridViewCellStyle gridColumnStyle = new DataGridViewCellStyle();
		this.ctxMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
		this.miInsert = new System.Windows.Forms.ToolStripMenuItem();
		this.miDelete = new System.Windows.Forms.ToolStripMenuItem();
		this.miModify = new System.Windows.Forms.ToolStripMenuItem();
		this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
		this.miSaveAs = new System.Windows.Forms.ToolStripMenuItem();
		this.miPreview = new System.Windows.Forms.ToolStripMenuItem();
		this.pnlButtons = new System.Windows.Forms.Panel();
		this.pnlSpacer = new System.Windows.Forms.Panel();
		this.toolTip = new System.Windows.Forms.ToolTip(this.components);
		this.multiplePictureBox = new System.Windows.Forms.PictureBox();
		this.grdData = new StyledDataGridView();
		this.group1 = new SideStrip();
		this.pnlControlsStack = new CaptionLabel();
		this.btnMulti = new FlatImageButton();
		this.btnSaveAs = new FlatImageButton();
		this.btnModify = new FlatImageButton();
		this.pnlMultiple = new System.Windows.Forms.Panel();
		this.btnDelete = new FlatImageButton();
		this.btnInsert = new FlatImageButton();
		this.mnuToolStrip = new ActionBar();
		this.lnkDelete = new ActionLink();
		this.lnkInsert = new ActionLink();
		this.lnkOpen = new ActionLink();
		this.lnkSaveAs = new ActionLink();
		this.lnkPreview = new ActionLink();
		this.title = new StatusBanner();
		this.ctxMenu.SuspendLayout();
		this.pnlButtons.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.multiplePictureBox)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.grdData)).BeginInit();
		this.pnlControlsStack.SuspendLayout();
		this.mnuToolStrip.SuspendLayout();
		this.SuspendLayout();
		// 
		// ctxMenu
		// 
		this.ctxMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.miInsert,
        this.miDelete,
        this.miModify,
        this.toolStripMenuItem1,
        this.miSaveAs,
        this.miPreview});
		this.ctxMenu.Name = ResourceStrings.GetString(2118605307);
		this.ctxMenu.Size = new System.Drawing.Size(170, 120);
		this.ctxMenu.Opening += new System.ComponentModel.CancelEventHandler(this.DataGridMenuOpening);
		// 
		// miInsert
		// 
		this.miInsert.Image = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.GetString(2118543076))));
		this.miInsert.ImageTransparentColor = System.Drawing.Color.Transparent;
		this.miInsert.Name = ResourceStrings.GetString(2118543109);
		this.miInsert.Size = new System.Drawing.Size(169, 22);
		this.miInsert.Text = ResourceStrings.GetString(2118585756);
		this.miInsert.Click += new System.EventHandler(this.miInsertClick);
		// 
		// miDelete
		// 
		this.miDelete.Image = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.GetString(2118543164))));
		this.miDelete.ImageTransparentColor = System.Drawing.Color.Transparent;
		this.miDelete.Name = ResourceStrings.GetString(2118543170);
		this.miDelete.Size = new System.Drawing.Size(169, 22);
		this.miDelete.Text = ResourceStrings.GetString(2118544888);
		this.miDelete.Click += new System.EventHandler(this.miDeleteClick);
		// 
		// miModify
		// 
		this.miModify.Image = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.GetString(2118543230))));
		this.miModify.ImageTransparentColor = System.Drawing.Color.Transparent;
		this.miModify.Name = ResourceStrings.GetString(2118543263);
		this.miModify.Size = new System.Drawing.Size(169, 22);
		this.miModify.Text = ResourceStrings.GetString(2118543286);
		this.miModify.Click += new System.EventHandler(this.miModifyClick);
		// 
		// toolStripMenuItem1
		// 
		this.toolStripMenuItem1.Name = ResourceStrings.GetString(2118543270);
		this.toolStripMenuItem1.Size = new System.Drawing.Size(166, 6);
		// 
		// miSaveAs
		// 
		this.miSaveAs.Image = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.GetString(2118543324))));
		this.miSaveAs.ImageTransparentColor = System.Drawing.Color.Transparent;
		this.miSaveAs.Name = ResourceStrings.GetString(2118543356);
		this.miSaveAs.Size = new System.Drawing.Size(169, 22);
		this.miSaveAs.Text = ResourceStrings.GetString(2118608268);
		this.miSaveAs.Click += new System.EventHandler(this.miSaveAsClick);
		// 
		// miPreview
		// 
		this.miPreview.Image = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.GetString(2118542362))));
		this.miPreview.ImageTransparentColor = System.Drawing.Color.Transparent;
		this.miPreview.Name = ResourceStrings.GetString(2118542393);
		this.miPreview.Size = new System.Drawing.Size(169, 22);
		this.miPreview.Text = ResourceStrings.GetString(2118607389);
		// 
		// pnlButtons
		// 
		this.pnlButtons.Controls.Add(this.pnlControlsStack);
		this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Right;
		this.pnlButtons.Location = new System.Drawing.Point(475, 22);
		this.pnlButtons.Name = ResourceStrings.GetString(2118612551);
		this.pnlButtons.Size = new System.Drawing.Size(25, 278);
		this.pnlButtons.TabIndex = 3;
		this.pnlButtons.Visible = false;
		// 
		// pnlSpacer
		// 
		this.pnlSpacer.Dock = System.Windows.Forms.DockStyle.Right;
		this.pnlSpacer.Location = new System.Drawing.Point(473, 22);
		this.pnlSpacer.Name = ResourceStrings.GetString(2118542422);
		this.pnlSpacer.Size = new System.Drawing.Size(2, 278);
		this.pnlSpacer.TabIndex = 126;
		this.pnlSpacer.Visible = false;
		// 
		// multiplePictureBox
		// 
		this.multiplePictureBox.Image = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.GetString(2118542401))));
		this.multiplePictureBox.Location = new System.Drawing.Point(137, 72);
		this.multiplePictureBox.Name = ResourceStrings.GetString(2118542458);
		this.multiplePictureBox.Size = new System.Drawing.Size(50, 50);
		this.multiplePictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
		this.multiplePictureBox.TabIndex = 157;
		this.multiplePictureBox.TabStop = false;
		this.multiplePictureBox.Visible = false;
		// 
		// grdData
		// 
		this.grdData.AllowDrop = true;
		this.grdData.AllowUserToAddRows = false;
		this.grdData.AllowUserToDeleteRows = false;
		this.grdData.AllowUserToResizeColumns = false;
		this.grdData.AllowUserToResizeRows = false;
		gridColumnStyle.BackColor = System.Drawing.Color.FromArgb(226, 235, 243);
		gridColumnStyle.SelectionBackColor = System.Drawing.Color.LightSkyBlue;
		gridColumnStyle.SelectionForeColor = System.Drawing.Color.White;
		this.grdData.AlternatingRowsDefaultCellStyle = gridColumnStyle;
		this.grdData.BackgroundColor = System.Drawing.Color.White;
		this.grdData.BorderStyle = System.Windows.Forms.BorderStyle.None;
		this.grdData.CausesValidation = false;
		this.grdData.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
		this.grdData.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
		this.grdData.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
		this.grdData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
		this.grdData.ContextMenuStrip = this.ctxMenu;
		this.grdData.Dock = System.Windows.Forms.DockStyle.Fill;
		this.grdData.GridColor = System.Drawing.Color.WhiteSmoke;
		this.grdData.Location = new System.Drawing.Point(22, 22);
		this.grdData.MultiSelect = false;
		this.grdData.Name = ResourceStrings.GetString(2118622603);
		this.grdData.ReadOnly = true;
		this.grdData.RowHeadersVisible = false;
		this.grdData.RowHeadersWidth = 20;
		this.grdData.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
		this.grdData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
		this.grdData.SetPaintEnabled(true);
		this.grdData.Size = new System.Drawing.Size(451, 278);
		this.grdData.TabIndex = 156;
		this.grdData.CellMouseUp += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.grdData_CellMouseUp);
		this.grdData.DoubleClick += new System.EventHandler(this.grdData_DoubleClick);
		this.grdData.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.grdData_CellMouseDown);
		this.grdData.CellMouseMove += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.grdData_CellMouseMove);
		this.grdData.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.grdData_CellPainting);
		// 
		// group1
		// 
		this.group1.BackColor = System.Drawing.SystemColors.Control;
		this.group1.SetStripWidth(15);
		this.group1.Dock = System.Windows.Forms.DockStyle.Left;
		this.group1.Font = new System.Drawing.Font(ResourceStrings.GetString(2118602519), 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.group1.ForeColor = System.Drawing.Color.White;
		this.group1.Location = new System.Drawing.Point(0, 22);
		this.group1.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
		this.group1.Name = ResourceStrings.GetString(2118542441);
		this.group1.Size = new System.Drawing.Size(22, 278);
		this.group1.SetStripColor(System.Drawing.Color.Silver);
		this.group1.TabIndex = 125;
		this.group1.TabStop = false;
		this.group1.Text = ResourceStrings.GetString(2118542468);
		this.group1.Visible = false;
		// 
		// pnlControlsStack
		// 
		this.pnlControlsStack.SetShape(ButtonShape.Rounded);
		this.pnlControlsStack.BackColor = System.Drawing.Color.Silver;
		this.pnlControlsStack.SetGlossStartColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
		this.pnlControlsStack.SetGlossEndColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
		this.pnlControlsStack.SetGlossInset(0);
		this.pnlControlsStack.SetCornerRadius(5);
		this.pnlControlsStack.SetGradientStartColor(System.Drawing.Color.FromArgb(218, 242, 252));
		this.pnlControlsStack.SetGradientEndColor(System.Drawing.Color.FromArgb(218, 242, 252));
		this.pnlControlsStack.SetBorderWidth(0);
		this.pnlControlsStack.SetBorderColor(System.Drawing.Color.Silver);
		this.pnlControlsStack.SetInnerBorderColor(System.Drawing.Color.Gainsboro);
		this.pnlControlsStack.SetShowGloss(true);
		this.pnlControlsStack.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
		this.pnlControlsStack.Controls.Add(this.btnMulti);
		this.pnlControlsStack.Controls.Add(this.btnSaveAs);
		this.pnlControlsStack.Controls.Add(this.btnModify);
		this.pnlControlsStack.Controls.Add(this.pnlMultiple);
		this.pnlControlsStack.Controls.Add(this.btnDelete);
		this.pnlControlsStack.Controls.Add(this.btnInsert);
		this.pnlControlsStack.SetGradientAngle(0);
		this.pnlControlsStack.Dock = System.Windows.Forms.DockStyle.Fill;
		this.pnlControlsStack.Font = new System.Drawing.Font(ResourceStrings.GetString(2118602519), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.pnlControlsStack.SetImage(null);
		this.pnlControlsStack.SetImagePadding(0);
		this.pnlControlsStack.SetStretchImage(false);
		this.pnlControlsStack.SetFadeInDuration(700);
		this.pnlControlsStack.Location = new System.Drawing.Point(0, 0);
		this.pnlControlsStack.Name = ResourceStrings.GetString(2118644981);
		this.pnlControlsStack.SetInnerBorderStyle(FrameStyle.None);
		this.pnlControlsStack.Size = new System.Drawing.Size(25, 278);
		this.pnlControlsStack.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
		this.pnlControlsStack.SetOuterFrameStyle(OuterFrameStyle.None);
		this.pnlControlsStack.SetToolTipTitle(string.Empty);
		this.pnlControlsStack.SetToolTipTitleColor(System.Drawing.Color.Black);
		this.pnlControlsStack.SetToolTipTitleFont(new System.Drawing.Font(ResourceStrings.GetString(2118602519), 10F));
		this.pnlControlsStack.TabIndex = 45;
		this.pnlControlsStack.SetTextOffset(0);
		this.pnlControlsStack.SetTextShadow(false);
		this.pnlControlsStack.SetFadeOutDuration(700);
		this.pnlControlsStack.SetTextImageRelation(System.Windows.Forms.TextImageRelation.ImageBeforeText);
		this.pnlControlsStack.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
		this.pnlControlsStack.SetTextShadowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
		this.pnlControlsStack.SetTextShadowDepth(0);
		this.pnlControlsStack.SetDisabledBackColor(System.Drawing.Color.WhiteSmoke);
		this.pnlControlsStack.SetDisabledBorderColor(System.Drawing.Color.LightGray);
		this.pnlControlsStack.SetGrayWhenDisabled(true);
		this.pnlControlsStack.Visible = false;
		// 
		// btnMulti
		// 
		this.btnMulti.SetShape(ButtonShape.Rounded);
		this.btnMulti.BackColor = System.Drawing.Color.Transparent;
		this.btnMulti.SetGlossStartColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
		this.btnMulti.SetGlossEndColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
		this.btnMulti.SetGlossInset(1);
		this.btnMulti.SetCornerRadius(5);
		this.btnMulti.SetGradientStartColor(System.Drawing.Color.FromArgb(238, 252, 252));
		this.btnMulti.SetGradientEndColor(System.Drawing.Color.FromArgb(179, 192, 250));
		this.btnMulti.SetBorderWidth(1);
		this.btnMulti.SetBorderColor(System.Drawing.Color.FromArgb(229, 232, 250));
		this.btnMulti.SetInnerBorderColor(System.Drawing.Color.FromArgb(199, 212, 250));
		this.btnMulti.SetShowGloss(true);
		this.btnMulti.SetHoverEnabled(true);
		this.btnMulti.SetHoverText(string.Empty);
		this.btnMulti.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
		this.btnMulti.SetGradientAngle(0);
		this.btnMulti.SetCursorStyle(CursorStyle.Hand);
		this.btnMulti.SetHoverImage(null);
		this.btnMulti.Dock = System.Windows.Forms.DockStyle.Top;
		this.btnMulti.Font = new System.Drawing.Font(ResourceStrings.GetString(2118602519), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.btnMulti.SetHoverColor(System.Drawing.Color.FromArgb(255, 255, 220));
		this.btnMulti.SetImage((Bitmap)(resources.GetObject(ResourceStrings.GetString(2118542526))));
		this.btnMulti.SetImagePadding(0);
		this.btnMulti.SetStretchImage(false);
		this.btnMulti.SetFadeInDuration(700);
		this.btnMulti.Location = new System.Drawing.Point(0, 130);
		this.btnMulti.Name = ResourceStrings.GetString(2118542555);
		this.btnMulti.SetInnerBorderStyle(FrameStyle.None);
		this.btnMulti.SetBorderStyle(BorderStyleOption.Flat);
		this.btnMulti.Size = new System.Drawing.Size(25, 30);
		this.btnMulti.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
		this.btnMulti.SetOuterFrameStyle(OuterFrameStyle.None);
		this.btnMulti.SetToolTipTitle(string.Empty);
		this.btnMulti.SetToolTipTitleColor(System.Drawing.Color.Black);
		this.btnMulti.SetToolTipTitleFont(new System.Drawing.Font(ResourceStrings.GetString(2118602519), 10F));
		this.btnMulti.SetShadowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
		this.btnMulti.SetShadowDepth(0);
		this.btnMulti.TabIndex = 38;
		this.btnMulti.TabStop = false;
		this.btnMulti.SetTextOffset(0);
		this.btnMulti.SetTextShadow(false);
		this.btnMulti.SetFadeOutDuration(700);
		this.btnMulti.SetTextImageRelation(System.Windows.Forms.TextImageRelation.ImageBeforeText);
		this.btnMulti.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
		this.btnMulti.SetTextShadowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
		this.btnMulti.SetTextShadowDepth(0);
		this.btnMulti.SetDisabledBackColor(System.Drawing.Color.FromArgb(242, 247, 250));
		this.btnMulti.SetDisabledBorderColor(System.Drawing.Color.FromArgb(229, 242, 250));
		this.btnMulti.SetGrayWhenDisabled(true);
		this.btnMulti.SetPressedText(string.Empty);
		this.btnMulti.SetPressedImage(null);
		// 
		// btnSaveAs
		// 
		this.btnSaveAs.SetShape(ButtonShape.Rounded);
		this.btnSaveAs.BackColor = System.Drawing.Color.Transparent;
		this.btnSaveAs.SetGlossStartColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
		this.btnSaveAs.SetGlossEndColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
		this.btnSaveAs.SetGlossInset(1);
		this.btnSaveAs.SetCornerRadius(5);
		this.btnSaveAs.SetGradientStartColor(System.Drawing.Color.FromArgb(238, 252, 252));
		this.btnSaveAs.SetGradientEndColor(System.Drawing.Color.FromArgb(179, 192, 250));
		this.btnSaveAs.SetBorderWidth(1);
		this.btnSaveAs.SetBorderColor(System.Drawing.Color.FromArgb(229, 232, 250));
		this.btnSaveAs.SetInnerBorderColor(System.Drawing.Color.FromArgb(199, 212, 250));
		this.btnSaveAs.SetShowGloss(true);
		this.btnSaveAs.SetHoverEnabled(true);
		this.btnSaveAs.SetHoverText(string.Empty);
		this.btnSaveAs.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
		this.btnSaveAs.SetGradientAngle(0);
		this.btnSaveAs.SetCursorStyle(CursorStyle.Hand);
		this.btnSaveAs.SetHoverImage(null);
		this.btnSaveAs.Dock = System.Windows.Forms.DockStyle.Top;
		this.btnSaveAs.Font = new System.Drawing.Font(ResourceStrings.GetString(2118602519), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.btnSaveAs.SetHoverColor(System.Drawing.Color.FromArgb(255, 255, 220));
		this.btnSaveAs.SetImage((Bitmap)(resources.GetObject(ResourceStrings.GetString(2118542542))));
		this.btnSaveAs.SetImagePadding(0);
		this.btnSaveAs.SetStretchImage(false);
		this.btnSaveAs.SetFadeInDuration(700);
		this.btnSaveAs.Location = new System.Drawing.Point(0, 100);
		this.btnSaveAs.Name = ResourceStrings.GetString(2118542564);
		this.btnSaveAs.SetInnerBorderStyle(FrameStyle.None);
		this.btnSaveAs.SetBorderStyle(BorderStyleOption.Flat);
		this.btnSaveAs.Size = new System.Drawing.Size(25, 30);
		this.btnSaveAs.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
		this.btnSaveAs.SetOuterFrameStyle(OuterFrameStyle.None);
		this.btnSaveAs.SetToolTipTitle(string.Empty);
		this.btnSaveAs.SetToolTipTitleColor(System.Drawing.Color.Black);
		this.btnSaveAs.SetToolTipTitleFont(new System.Drawing.Font(ResourceStrings.GetString(2118602519), 10F));
		this.btnSaveAs.SetShadowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
		this.btnSaveAs.SetShadowDepth(0);
		this.btnSaveAs.TabIndex = 36;
		this.btnSaveAs.TabStop = false;
		this.btnSaveAs.SetTextOffset(0);
		this.btnSaveAs.SetTextShadow(false);
		this.btnSaveAs.SetFadeOutDuration(700);
		this.btnSaveAs.SetTextImageRelation(System.Windows.Forms.TextImageRelation.ImageBeforeText);
		this.btnSaveAs.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
		this.btnSaveAs.SetTextShadowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
		this.btnSaveAs.SetTextShadowDepth(0);
		this.btnSaveAs.SetDisabledBackColor(System.Drawing.Color.FromArgb(242, 247, 250));
		this.btnSaveAs.SetDisabledBorderColor(System.Drawing.Color.FromArgb(229, 242, 250));
		this.btnSaveAs.SetGrayWhenDisabled(true);
		this.btnSaveAs.SetPressedText(string.Empty);
		this.btnSaveAs.SetPressedImage(null);
		this.btnSaveAs.Click += new System.EventHandler(this.miSaveAsClick);
		// 
		// btnModify
		// 
		this.btnModify.SetShape(ButtonShape.Rounded);
		this.btnModify.BackColor = System.Drawing.Color.Transparent;
		this.btnModify.SetGlossStartColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
		this.btnModify.SetGlossEndColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
		this.btnModify.SetGlossInset(1);
		this.btnModify.SetCornerRadius(5);
		this.btnModify.SetGradientStartColor(System.Drawing.Color.FromArgb(238, 252, 252));
		this.btnModify.SetGradientEndColor(System.Drawing.Color.FromArgb(179, 192, 250));
		this.btnModify.SetBorderWidth(1);
		this.btnModify.SetBorderColor(System.Drawing.Color.FromArgb(229, 232, 250));
		this.btnModify.SetInnerBorderColor(System.Drawing.Color.FromArgb(199, 212, 250));
		this.btnModify.SetShowGloss(true);
		this.btnModify.SetHoverEnabled(true);
		this.btnModify.SetHoverText(string.Empty);
		this.btnModify.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
		this.btnModify.SetGradientAngle(0);
		this.btnModify.SetCursorStyle(CursorStyle.Hand);
		this.btnModify.SetHoverImage(null);
		this.btnModify.Dock = System.Windows.Forms.DockStyle.Top;
		this.btnModify.Font = new System.Drawing.Font(ResourceStrings.GetString(2118602519), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.btnModify.SetHoverColor(System.Drawing.Color.FromArgb(255, 255, 220));
		this.btnModify.SetImage((Bitmap)(resources.GetObject(ResourceStrings.GetString(2118542616))));
		this.btnModify.SetImagePadding(0);
		this.btnModify.SetStretchImage(false);
		this.btnModify.SetFadeInDuration(700);
		this.btnModify.Location = new System.Drawing.Point(0, 70);
		this.btnModify.Name = ResourceStrings.GetString(2118542647);
		this.btnModify.SetInnerBorderStyle(FrameStyle.None);
		this.btnModify.SetBorderStyle(BorderStyleOption.Flat);
		this.btnModify.Size = new System.Drawing.Size(25, 30);
		this.btnModify.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
		this.btnModify.SetOuterFrameStyle(OuterFrameStyle.None);
		this.btnModify.SetToolTipTitle(string.Empty);
		this.btnModify.SetToolTipTitleColor(System.Drawing.Color.Black);
		this.btnModify.SetToolTipTitleFont(new System.Drawing.Font(ResourceStrings.GetString(2118602519), 10F));
		this.btnModify.SetShadowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
		this.btnModify.SetShadowDepth(0);
		this.btnModify.TabIndex = 39;
		this.btnModify.TabStop = false;
		this.btnModify.SetTextOffset(0);
		this.btnModify.SetTextShadow(false);
		this.btnModify.SetFadeOutDuration(700);
		this.btnModify.SetTextImageRelation(System.Windows.Forms.TextImageRelation.ImageBeforeText);
		this.btnModify.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
		this.btnModify.SetTextShadowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
		this.btnModify.SetTextShadowDepth(0);
		this.btnModify.SetDisabledBackColor(System.Drawing.Color.FromArgb(242, 247, 250));
		this.btnModify.SetDisabledBorderColor(System.Drawing.Color.FromArgb(229, 242, 250));
		this.btnModify.SetGrayWhenDisabled(true);
		this.btnModify.SetPressedText(string.Empty);
		this.btnModify.SetPressedImage(null);
		this.btnModify.Click += new System.EventHandler(this.miModifyClick);
		// 
		// pnlMultiple
		// 
		this.pnlMultiple.BackColor = System.Drawing.Color.Transparent;
		this.pnlMultiple.Dock = System.Windows.Forms.DockStyle.Top;
		this.pnlMultiple.Location = new System.Drawing.Point(0, 60);
		this.pnlMultiple.Name = ResourceStrings.GetString(2118613895);
		this.pnlMultiple.Size = new System.Drawing.Size(25, 10);
		this.pnlMultiple.TabIndex = 40;
		// 
		// btnDelete
		// 
		this.btnDelete.SetShape(ButtonShape.Rounded);
		this.btnDelete.BackColor = System.Drawing.Color.Transparent;
		this.btnDelete.SetGlossStartColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
		this.btnDelete.SetGlossEndColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
		this.btnDelete.SetGlossInset(1);
		this.btnDelete.SetCornerRadius(5);
		this.btnDelete.SetGradientStartColor(System.Drawing.Color.FromArgb(238, 252, 252));
		this.btnDelete.SetGradientEndColor(System.Drawing.Color.FromArgb(179, 192, 250));
		this.btnDelete.SetBorderWidth(1);
		this.btnDelete.SetBorderColor(System.Drawing.Color.FromArgb(229, 232, 250));
		this.btnDelete.SetInnerBorderColor(System.Drawing.Color.FromArgb(199, 212, 250));
		this.btnDelete.SetShowGloss(true);
		this.btnDelete.SetHoverEnabled(true);
		this.btnDelete.SetHoverText(string.Empty);
		this.btnDelete.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
		this.btnDelete.SetGradientAngle(0);
		this.btnDelete.SetCursorStyle(CursorStyle.Hand);
		this.btnDelete.SetHoverImage(null);
		this.btnDelete.Dock = System.Windows.Forms.DockStyle.Top;
		this.btnDelete.Font = new System.Drawing.Font(ResourceStrings.GetString(2118602519), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.btnDelete.SetHoverColor(System.Drawing.Color.FromArgb(255, 255, 220));
		this.btnDelete.SetImage((Bitmap)(resources.GetObject(ResourceStrings.GetString(2118542628))));
		this.btnDelete.SetImagePadding(0);
		this.btnDelete.SetStretchImage(false);
		this.btnDelete.SetFadeInDuration(700);
		this.btnDelete.Location = new System.Drawing.Point(0, 30);
		this.btnDelete.Name = ResourceStrings.GetString(2118542656);
		this.btnDelete.SetInnerBorderStyle(FrameStyle.None);
		this.btnDelete.SetBorderStyle(BorderStyleOption.Flat);
		this.btnDelete.Size = new System.Drawing.Size(25, 30);
		this.btnDelete.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
		this.btnDelete.SetOuterFrameStyle(OuterFrameStyle.None);
		this.btnDelete.SetToolTipTitle(string.Empty);
		this.btnDelete.SetToolTipTitleColor(System.Drawing.Color.Black);
		this.btnDelete.SetToolTipTitleFont(new System.Drawing.Font(ResourceStrings.GetString(2118602519), 10F));
		this.btnDelete.SetShadowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
		this.btnDelete.SetShadowDepth(0);
		this.btnDelete.TabIndex = 37;
		this.btnDelete.TabStop = false;
		this.btnDelete.SetTextOffset(0);
		this.btnDelete.SetTextShadow(false);
		this.btnDelete.SetFadeOutDuration(700);
		this.btnDelete.SetTextImageRelation(System.Windows.Forms.TextImageRelation.ImageBeforeText);
		this.btnDelete.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
		this.btnDelete.SetTextShadowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
		this.btnDelete.SetTextShadowDepth(0);
		this.btnDelete.SetDisabledBackColor(System.Drawing.Color.FromArgb(242, 247, 250));
		this.btnDelete.SetDisabledBorderColor(System.Drawing.Color.FromArgb(229, 242, 250));
		this.btnDelete.SetGrayWhenDisabled(true);
		this.btnDelete.SetPressedText(string.Empty);
		this.btnDelete.SetPressedImage(null);
		this.btnDelete.Click += new System.EventHandler(this.miDeleteClick);
		// 
		// btnInsert
		// 
		this.btnInsert.SetShape(ButtonShape.Rounded);
		this.btnInsert.BackColor = System.Drawing.Color.Transparent;
		this.btnInsert.SetGlossStartColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
		this.btnInsert.SetGlossEndColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
		this.btnInsert.SetGlossInset(1);
		this.btnInsert.SetCornerRadius(5);
		this.btnInsert.SetGradientStartColor(System.Drawing.Color.FromArgb(238, 252, 252));
		this.btnInsert.SetGradientEndColor(System.Drawing.Color.FromArgb(179, 192, 250));
		this.btnInsert.SetBorderWidth(1);
		this.btnInsert.SetBorderColor(System.Drawing.Color.FromArgb(229, 232, 250));
		this.btnInsert.SetInnerBorderColor(System.Drawing.Color.FromArgb(199, 212, 250));
		this.btnInsert.SetShowGloss(true);
		this.btnInsert.SetHoverEnabled(true);
		this.btnInsert.SetHoverText(string.Empty);
		this.btnInsert.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
		this.btnInsert.SetGradientAngle(0);
		this.btnInsert.SetCursorStyle(CursorStyle.Hand);
		this.btnInsert.SetHoverImage(null);
		this.btnInsert.Dock = System.Windows.Forms.DockStyle.Top;
		this.btnInsert.Font = new System.Drawing.Font(ResourceStrings.GetString(2118602519), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.btnInsert.SetHoverColor(System.Drawing.Color.FromArgb(255, 255, 220));
		this.btnInsert.SetImage((Bitmap)(resources.GetObject(ResourceStrings.GetString(2118542714))));
		this.btnInsert.SetImagePadding(0);
		this.btnInsert.SetStretchImage(false);
		this.btnInsert.SetFadeInDuration(700);
		this.btnInsert.Location = new System.Drawing.Point(0, 0);
		this.btnInsert.Name = ResourceStrings.GetString(2118542737);
		this.btnInsert.SetInnerBorderStyle(FrameStyle.None);
		this.btnInsert.SetBorderStyle(BorderStyleOption.Flat);
		this.btnInsert.Size = new System.Drawing.Size(25, 30);
		this.btnInsert.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
		this.btnInsert.SetOuterFrameStyle(OuterFrameStyle.None);
		this.btnInsert.SetToolTipTitle(string.Empty);
		this.btnInsert.SetToolTipTitleColor(System.Drawing.Color.Black);
		this.btnInsert.SetToolTipTitleFont(new System.Drawing.Font(ResourceStrings.GetString(2118602519), 10F));
		this.btnInsert.SetShadowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
		this.btnInsert.SetShadowDepth(0);
		this.btnInsert.TabIndex = 35;
		this.btnInsert.TabStop = false;
		this.btnInsert.SetTextOffset(0);
		this.btnInsert.SetTextShadow(false);
		this.btnInsert.SetFadeOutDuration(700);
		this.btnInsert.SetTextImageRelation(System.Windows.Forms.TextImageRelation.ImageBeforeText);
		this.btnInsert.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
		this.btnInsert.SetTextShadowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
		this.btnInsert.SetTextShadowDepth(0);
		this.btnInsert.SetDisabledBackColor(System.Drawing.Color.FromArgb(242, 247, 250));
		this.btnInsert.SetDisabledBorderColor(System.Drawing.Color.FromArgb(229, 242, 250));
		this.btnInsert.SetGrayWhenDisabled(true);
		this.btnInsert.SetPressedText(string.Empty);
		this.btnInsert.SetPressedImage(null);
		this.btnInsert.Click += new System.EventHandler(this.miInsertClick);
		// 
		// mnuToolStrip
		// 
		this.mnuToolStrip.BackColor = System.Drawing.Color.FromArgb(107, 173, 246);
		this.mnuToolStrip.SetBorderColor(System.Drawing.Color.Silver);
		this.mnuToolStrip.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
		this.mnuToolStrip.Controls.Add(this.lnkDelete);
		this.mnuToolStrip.Controls.Add(this.lnkInsert);
		this.mnuToolStrip.Controls.Add(this.lnkOpen);
		this.mnuToolStrip.Controls.Add(this.lnkSaveAs);
		this.mnuToolStrip.Controls.Add(this.lnkPreview);
		this.mnuToolStrip.Controls.Add(this.title);
		this.mnuToolStrip.Dock = System.Windows.Forms.DockStyle.Top;
		this.mnuToolStrip.Font = new System.Drawing.Font(ResourceStrings.GetString(2118602519), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.mnuToolStrip.GetBackground().SetStartColor(System.Drawing.Color.WhiteSmoke);
		this.mnuToolStrip.GetBackground().SetEndColor(System.Drawing.Color.Silver);
		this.mnuToolStrip.GetBackground().SetEnabled(true);
		this.mnuToolStrip.GetBackground().SetMode(Ctrls.Properties.GradientBackground.Mode.CenterHorizontal);
		this.mnuToolStrip.GetBackground().SetInflate(new System.Drawing.Rectangle(-1, -1, 2, 2));
		this.mnuToolStrip.Location = new System.Drawing.Point(0, 0);
		this.mnuToolStrip.Name = ResourceStrings.GetString(2118593938);
		this.mnuToolStrip.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
		this.mnuToolStrip.SetBottomImage(null);
		this.mnuToolStrip.SetBottomHeight(0);
		this.mnuToolStrip.SetBottomLeftImage(null);
		this.mnuToolStrip.SetBottomRightImage(null);
		this.mnuToolStrip.SetLeftBottomImage(null);
		this.mnuToolStrip.SetLeftImage(null);
		this.mnuToolStrip.SetLeftWidth(0);
		this.mnuToolStrip.SetLeftTopImage(null);
		this.mnuToolStrip.SetRightBottomImage(null);
		this.mnuToolStrip.SetRightImage(null);
		this.mnuToolStrip.SetRightWidth(0);
		this.mnuToolStrip.SetRightTopImage(null);
		this.mnuToolStrip.SetTopImage(null);
		this.mnuToolStrip.SetTopHeight(0);
		this.mnuToolStrip.SetTopLeftImage(null);
		this.mnuToolStrip.SetTopRightImage(null);
		this.mnuToolStrip.Size = new System.Drawing.Size(500, 22);
		this.mnuToolStrip.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
		this.mnuToolStrip.TabIndex = 155;
		this.mnuToolStrip.SetInnerBorderColor(System.Drawing.Color.White);
		// 
		// lnkDelete
		// 
		this.lnkDelete.BackColor = System.Drawing.Color.Transparent;
		this.lnkDelete.Cursor = System.Windows.Forms.Cursors.Hand;
		this.lnkDelete.SetDisabledBrightness(-100);
		this.lnkDelete.Dock = System.Windows.Forms.DockStyle.Left;
		this.lnkDelete.Font = new System.Drawing.Font(ResourceStrings.GetString(2118602519), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.lnkDelete.SetNormalImage((Bitmap)(resources.GetObject(ResourceStrings.GetString(2118584476))));
		this.lnkDelete.SetNormalBrightness(-20);
		this.lnkDelete.SetNormalOffset(new System.Drawing.Point(1, 3));
		this.lnkDelete.SetNormalShadowBrightness(-150);
		this.lnkDelete.SetNormalShadowDepth(1);
		this.lnkDelete.Location = new System.Drawing.Point(30, 0);
		this.lnkDelete.Margin = new System.Windows.Forms.Padding(0);
		this.lnkDelete.Name = ResourceStrings.GetString(2118584501);
		this.lnkDelete.SetHoverImage(null);
		this.lnkDelete.SetHoverBrightness(0);
		this.lnkDelete.SetHoverOffset(new System.Drawing.Point(0, 2));
		this.lnkDelete.SetHoverShadowBrightness(-150);
		this.lnkDelete.SetHoverShadowDepth(2);
		this.lnkDelete.SetPressedImage(null);
		this.lnkDelete.SetPressedBrightness(0);
		this.lnkDelete.SetPressedOffset(new System.Drawing.Point(1, 3));
		this.lnkDelete.SetPressedShadowBrightness(-150);
		this.lnkDelete.SetPressedShadowDepth(0);
		this.lnkDelete.SetDisabledImage(null);
		this.lnkDelete.SetImageFade(false);
		this.lnkDelete.SetImageFadeInterval(700);
		this.lnkDelete.SetImageRectangle(new System.Drawing.Rectangle(26, 3, 48, 48));
		this.lnkDelete.SetImageShadow(true);
		this.lnkDelete.Size = new System.Drawing.Size(25, 22);
		this.lnkDelete.SetStretchImage(false);
		this.lnkDelete.TabIndex = 153;
		this.lnkDelete.TabStop = false;
		this.lnkDelete.SetTextAlignment(System.Drawing.ContentAlignment.MiddleLeft);
		this.lnkDelete.SetTextFade(false);
		this.lnkDelete.SetTextFadeInterval(700);
		this.lnkDelete.SetTextColor(System.Drawing.Color.Black);
		this.lnkDelete.SetTextFont(new System.Drawing.Font(ResourceStrings.GetString(2118602519), 8F, System.Drawing.FontStyle.Bold));
		this.lnkDelete.SetTextRectangle(new System.Drawing.Rectangle(0, 0, 10, 10));
		this.lnkDelete.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
		this.lnkDelete.SetTextShadowColor(System.Drawing.Color.FromArgb(40, 0, 0, 0));
		this.lnkDelete.SetTextShadowDepth(1);
		this.lnkDelete.SetHoverTextEnabled(true);
		this.lnkDelete.SetHoverTextColor(System.Drawing.Color.Red);
		this.lnkDelete.SetHoverTextShadowColor(System.Drawing.Color.FromArgb(40, 0, 0, 0));
		this.lnkDelete.SetHoverTextShadowDepth(1);
		this.lnkDelete.SetTrimming(System.Drawing.StringTrimming.EllipsisCharacter);
		this.toolTip.SetToolTip(this.lnkDelete, ResourceStrings.GetString(2118584484));
		this.lnkDelete.Click += new System.EventHandler(this.miDeleteClick);
		// 
		// lnkInsert
		// 
		this.lnkInsert.BackColor = System.Drawing.Color.Transparent;
		this.lnkInsert.Cursor = System.Windows.Forms.Cursors.Hand;
		this.lnkInsert.SetDisabledBrightness(-100);
		this.lnkInsert.Dock = System.Windows.Forms.DockStyle.Left;
		this.lnkInsert.Font = new System.Drawing.Font(ResourceStrings.GetString(2118602519), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.lnkInsert.SetNormalImage((Bitmap)(resources.GetObject(ResourceStrings.GetString(2118584553))));
		this.lnkInsert.SetNormalBrightness(-20);
		this.lnkInsert.SetNormalOffset(new System.Drawing.Point(1, 3));
		this.lnkInsert.SetNormalShadowBrightness(-150);
		this.lnkInsert.SetNormalShadowDepth(1);
		this.lnkInsert.Location = new System.Drawing.Point(5, 0);
		this.lnkInsert.Margin = new System.Windows.Forms.Padding(0);
		this.lnkInsert.Name = ResourceStrings.GetString(2118584605);
		this.lnkInsert.SetHoverImage(null);
		this.lnkInsert.SetHoverBrightness(0);
		this.lnkInsert.SetHoverOffset(new System.Drawing.Point(0, 2));
		this.lnkInsert.SetHoverShadowBrightness(-150);
		this.lnkInsert.SetHoverShadowDepth(2);
		this.lnkInsert.SetPressedImage(null);
		this.lnkInsert.SetPressedBrightness(0);
		this.lnkInsert.SetPressedOffset(new System.Drawing.Point(1, 3));
		this.lnkInsert.SetPressedShadowBrightness(-150);
		this.lnkInsert.SetPressedShadowDepth(0);
		this.lnkInsert.SetDisabledImage(null);
		this.lnkInsert.SetImageFade(false);
		this.lnkInsert.SetImageFadeInterval(700);
		this.lnkInsert.SetImageRectangle(new System.Drawing.Rectangle(26, 3, 48, 48));
		this.lnkInsert.SetImageShadow(true);
		this.lnkInsert.Size = new System.Drawing.Size(25, 22);
		this.lnkInsert.SetStretchImage(false);
		this.lnkInsert.TabIndex = 155;
		this.lnkInsert.TabStop = false;
		this.lnkInsert.SetTextAlignment(System.Drawing.ContentAlignment.MiddleLeft);
		this.lnkInsert.SetTextFade(false);
		this.lnkInsert.SetTextFadeInterval(700);
		this.lnkInsert.SetTextColor(System.Drawing.Color.Black);
		this.lnkInsert.SetTextFont(new System.Drawing.Font(ResourceStrings.GetString(2118602519), 8F, System.Drawing.FontStyle.Bold));
		this.lnkInsert.SetTextRectangle(new System.Drawing.Rectangle(0, 0, 10, 10));
		this.lnkInsert.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
		this.lnkInsert.SetTextShadowColor(System.Drawing.Color.FromArgb(40, 0, 0, 0));
		this.lnkInsert.SetTextShadowDepth(1);
		this.lnkInsert.SetHoverTextEnabled(true);
		this.lnkInsert.SetHoverTextColor(System.Drawing.Color.Red);
		this.lnkInsert.SetHoverTextShadowColor(System.Drawing.Color.FromArgb(40, 0, 0, 0));
		this.lnkInsert.SetHoverTextShadowDepth(1);
		this.lnkInsert.SetTrimming(System.Drawing.StringTrimming.EllipsisCharacter);
		this.toolTip.SetToolTip(this.lnkInsert, ResourceStrings.GetString(2118584591));
		this.lnkInsert.Click += new System.EventHandler(this.miInsertClick);
		// 
		// lnkOpen
		// 
		this.lnkOpen.BackColor = System.Drawing.Color.Transparent;
		this.lnkOpen.Cursor = System.Windows.Forms.Cursors.Hand;
		this.lnkOpen.SetDisabledBrightness(-100);
		this.lnkOpen.Dock = System.Windows.Forms.DockStyle.Right;
		this.lnkOpen.Font = new System.Drawing.Font(ResourceStrings.GetString(2118602519), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.lnkOpen.SetNormalImage((Bitmap)(resources.GetObject(ResourceStrings.GetString(2118542726))));
		this.lnkOpen.SetNormalBrightness(-20);
		this.lnkOpen.SetNormalOffset(new System.Drawing.Point(1, 3));
		this.lnkOpen.SetNormalShadowBrightness(-150);
		this.lnkOpen.SetNormalShadowDepth(1);
		this.lnkOpen.Location = new System.Drawing.Point(435, 0);
		this.lnkOpen.Margin = new System.Windows.Forms.Padding(0);
		this.lnkOpen.Name = ResourceStrings.GetString(2118542778);
		this.lnkOpen.SetHoverImage(null);
		this.lnkOpen.SetHoverBrightness(0);
		this.lnkOpen.SetHoverOffset(new System.Drawing.Point(0, 2));
		this.lnkOpen.SetHoverShadowBrightness(-150);
		this.lnkOpen.SetHoverShadowDepth(2);
		this.lnkOpen.SetPressedImage(null);
		this.lnkOpen.SetPressedBrightness(0);
		this.lnkOpen.SetPressedOffset(new System.Drawing.Point(1, 3));
		this.lnkOpen.SetPressedShadowBrightness(-150);
		this.lnkOpen.SetPressedShadowDepth(0);
		this.lnkOpen.SetDisabledImage(null);
		this.lnkOpen.SetImageFade(false);
		this.lnkOpen.SetImageFadeInterval(700);
		this.lnkOpen.SetImageRectangle(new System.Drawing.Rectangle(26, 3, 48, 48));
		this.lnkOpen.SetImageShadow(true);
		this.lnkOpen.Size = new System.Drawing.Size(25, 22);
		this.lnkOpen.SetStretchImage(false);
		this.lnkOpen.TabIndex = 156;
		this.lnkOpen.TabStop = false;
		this.lnkOpen.SetTextAlignment(System.Drawing.ContentAlignment.MiddleLeft);
		this.lnkOpen.SetTextFade(false);
		this.lnkOpen.SetTextFadeInterval(700);
		this.lnkOpen.SetTextColor(System.Drawing.Color.Black);
		this.lnkOpen.SetTextFont(new System.Drawing.Font(ResourceStrings.GetString(2118602519), 8F, System.Drawing.FontStyle.Bold));
		this.lnkOpen.SetTextRectangle(new System.Drawing.Rectangle(0, 0, 10, 10));
		this.lnkOpen.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
		this.lnkOpen.SetTextShadowColor(System.Drawing.Color.FromArgb(40, 0, 0, 0));
		this.lnkOpen.SetTextShadowDepth(1);
		this.lnkOpen.SetHoverTextEnabled(true);
		this.lnkOpen.SetHoverTextColor(System.Drawing.Color.Red);
		this.lnkOpen.SetHoverTextShadowColor(System.Drawing.Color.FromArgb(40, 0, 0, 0));
		this.lnkOpen.SetHoverTextShadowDepth(1);
		this.lnkOpen.SetTrimming(System.Drawing.StringTrimming.EllipsisCharacter);
		this.toolTip.SetToolTip(this.lnkOpen, ResourceStrings.GetString(2118542756));
		this.lnkOpen.Click += new System.EventHandler(this.miModifyClick);
		// 
		// lnkSaveAs
		// 
		this.lnkSaveAs.BackColor = System.Drawing.Color.Transparent;
		this.lnkSaveAs.Cursor = System.Windows.Forms.Cursors.Hand;
		this.lnkSaveAs.SetDisabledBrightness(-100);
		this.lnkSaveAs.Dock = System.Windows.Forms.DockStyle.Right;
		this.lnkSaveAs.Font = new System.Drawing.Font(ResourceStrings.GetString(2118602519), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.lnkSaveAs.SetNormalImage((Bitmap)(resources.GetObject(ResourceStrings.GetString(2118590033))));
		this.lnkSaveAs.SetNormalBrightness(-20);
		this.lnkSaveAs.SetNormalOffset(new System.Drawing.Point(1, 3));
		this.lnkSaveAs.SetNormalShadowBrightness(-150);
		this.lnkSaveAs.SetNormalShadowDepth(1);
		this.lnkSaveAs.Location = new System.Drawing.Point(460, 0);
		this.lnkSaveAs.Margin = new System.Windows.Forms.Padding(0);
		this.lnkSaveAs.Name = ResourceStrings.GetString(2118590020);
		this.lnkSaveAs.SetHoverImage(null);
		this.lnkSaveAs.SetHoverBrightness(0);
		this.lnkSaveAs.SetHoverOffset(new System.Drawing.Point(0, 2));
		this.lnkSaveAs.SetHoverShadowBrightness(-150);
		this.lnkSaveAs.SetHoverShadowDepth(2);
		this.lnkSaveAs.SetPressedImage(null);
		this.lnkSaveAs.SetPressedBrightness(0);
		this.lnkSaveAs.SetPressedOffset(new System.Drawing.Point(1, 3));
		this.lnkSaveAs.SetPressedShadowBrightness(-150);
		this.lnkSaveAs.SetPressedShadowDepth(0);
		this.lnkSaveAs.SetDisabledImage(null);
		this.lnkSaveAs.SetImageFade(false);
		this.lnkSaveAs.SetImageFadeInterval(700);
		this.lnkSaveAs.SetImageRectangle(new System.Drawing.Rectangle(26, 3, 48, 48));
		this.lnkSaveAs.SetImageShadow(true);
		this.lnkSaveAs.Size = new System.Drawing.Size(20, 22);
		this.lnkSaveAs.SetStretchImage(false);
		this.lnkSaveAs.TabIndex = 158;
		this.lnkSaveAs.TabStop = false;
		this.lnkSaveAs.SetTextAlignment(System.Drawing.ContentAlignment.MiddleLeft);
		this.lnkSaveAs.SetTextFade(false);
		this.lnkSaveAs.SetTextFadeInterval(700);
		this.lnkSaveAs.SetTextColor(System.Drawing.Color.Black);
		this.lnkSaveAs.SetTextFont(new System.Drawing.Font(ResourceStrings.GetString(2118602519), 8F, System.Drawing.FontStyle.Bold));
		this.lnkSaveAs.SetTextRectangle(new System.Drawing.Rectangle(0, 0, 10, 10));
		this.lnkSaveAs.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
		this.lnkSaveAs.SetTextShadowColor(System.Drawing.Color.FromArgb(40, 0, 0, 0));
		this.lnkSaveAs.SetTextShadowDepth(1);
		this.lnkSaveAs.SetHoverTextEnabled(true);
		this.lnkSaveAs.SetHoverTextColor(System.Drawing.Color.Red);
		this.lnkSaveAs.SetHoverTextShadowColor(System.Drawing.Color.FromArgb(40, 0, 0, 0));
		this.lnkSaveAs.SetHoverTextShadowDepth(1);
		this.lnkSaveAs.SetTrimming(System.Drawing.StringTrimming.EllipsisCharacter);
		this.toolTip.SetToolTip(this.lnkSaveAs, ResourceStrings.GetString(2118542805));
		this.lnkSaveAs.Click += new System.EventHandler(this.miSaveAsClick);
		// 
		// lnkPreview
		// 
		this.lnkPreview.BackColor = System.Drawing.Color.Transparent;
		this.lnkPreview.Cursor = System.Windows.Forms.Cursors.Hand;
		this.lnkPreview.SetDisabledBrightness(-100);
		this.lnkPreview.Dock = System.Windows.Forms.DockStyle.Right;
		this.lnkPreview.Font = new System.Drawing.Font(ResourceStrings.GetString(2118602519), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.lnkPreview.SetNormalImage((Bitmap)(resources.GetObject(ResourceStrings.GetString(2118542798))));
		this.lnkPreview.SetNormalBrightness(-20);
		this.lnkPreview.SetNormalOffset(new System.Drawing.Point(1, 3));
		this.lnkPreview.SetNormalShadowBrightness(-150);
		this.lnkPreview.SetNormalShadowDepth(1);
		this.lnkPreview.Location = new System.Drawing.Point(480, 0);
		this.lnkPreview.Margin = new System.Windows.Forms.Padding(0);
		this.lnkPreview.Name = ResourceStrings.GetString(2118542816);
		this.lnkPreview.SetHoverImage(null);
		this.lnkPreview.SetHoverBrightness(0);
		this.lnkPreview.SetHoverOffset(new System.Drawing.Point(0, 2));
		this.lnkPreview.SetHoverShadowBrightness(-150);
		this.lnkPreview.SetHoverShadowDepth(2);
		this.lnkPreview.SetPressedImage(null);
		this.lnkPreview.SetPressedBrightness(0);
		this.lnkPreview.SetPressedOffset(new System.Drawing.Point(1, 3));
		this.lnkPreview.SetPressedShadowBrightness(-150);
		this.lnkPreview.SetPressedShadowDepth(0);
		this.lnkPreview.SetDisabledImage(null);
		this.lnkPreview.SetImageFade(false);
		this.lnkPreview.SetImageFadeInterval(700);
		this.lnkPreview.SetImageRectangle(new System.Drawing.Rectangle(26, 3, 48, 48));
		this.lnkPreview.SetImageShadow(true);
		this.lnkPreview.Size = new System.Drawing.Size(20, 22);
		this.lnkPreview.SetStretchImage(false);
		this.lnkPreview.TabIndex = 157;
		this.lnkPreview.TabStop = false;
		this.lnkPreview.SetTextAlignment(System.Drawing.ContentAlignment.MiddleLeft);
		this.lnkPreview.SetTextFade(false);
		this.lnkPreview.SetTextFadeInterval(700);
		this.lnkPreview.SetTextColor(System.Drawing.Color.Black);
		this.lnkPreview.SetTextFont(new System.Drawing.Font(ResourceStrings.GetString(2118602519), 8F, System.Drawing.FontStyle.Bold));
		this.lnkPreview.SetTextRectangle(new System.Drawing.Rectangle(0, 0, 10, 10));
		this.lnkPreview.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
		this.lnkPreview.SetTextShadowColor(System.Drawing.Color.FromArgb(40, 0, 0, 0));
		this.lnkPreview.SetTextShadowDepth(1);
		this.lnkPreview.SetHoverTextEnabled(true);
		this.lnkPreview.SetHoverTextColor(System.Drawing.Color.Red);
		this.lnkPreview.SetHoverTextShadowColor(System.Drawing.Color.FromArgb(40, 0, 0, 0));
		this.lnkPreview.SetHoverTextShadowDepth(1);
		this.lnkPreview.SetTrimming(System.Drawing.StringTrimming.EllipsisCharacter);
		this.toolTip.SetToolTip(this.lnkPreview, ResourceStrings.GetString(2118541840));
		// 
		// title
		// 
		this.title.SetScrollText(false);
		this.title.SetScrollInterval(200);
		this.title.SetScrollStep(10);
		this.title.BackColor = System.Drawing.Color.Transparent;
		this.title.SetBorderColor(System.Drawing.Color.FromArgb(107, 173, 246));
		this.title.SetBorderWidth(1);
		this.title.Dock = System.Windows.Forms.DockStyle.Fill;
		this.title.Font = new System.Drawing.Font(ResourceStrings.GetString(2118602519), 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.title.ForeColor = System.Drawing.Color.White;
		this.title.GetBackground().SetStartColor(System.Drawing.Color.Blue);
		this.title.GetBackground().SetEndColor(System.Drawing.Color.White);
		this.title.GetBackground().SetEnabled(false);
		this.title.GetBackground().SetMode(Ctrls.Properties.GradientBackground.Mode.Horizontal);
		this.title.GetBackground().SetInflate(new System.Drawing.Rectangle(-1, -1, 2, 2));
		this.title.SetHoverEnabled(false);
		this.title.SetHoverFont(new System.Drawing.Font(ResourceStrings.GetString(2118602519), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0))));
		this.title.SetHoverForeColor(System.Drawing.Color.Gold);
		this.title.Location = new System.Drawing.Point(5, 0);
		this.title.Margin = new System.Windows.Forms.Padding(0);
		this.title.Name = ResourceStrings.GetString(2118583074);
		this.title.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
		this.title.SetRoundTopLeft(false);
		this.title.SetRoundTopRight(false);
		this.title.SetRoundBottomLeft(false);
		this.title.SetRoundBottomRight(false);
		this.title.Size = new System.Drawing.Size(495, 22);
		this.title.TabIndex = 129;
		this.title.Text = ResourceStrings.GetString(2118541839);
		this.title.SetTextAlignment(System.Drawing.ContentAlignment.MiddleCenter);
		this.title.SetAnimateText(false);
		this.title.SetAnimationInterval(700);
		this.title.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
		this.title.SetTextShadowColor(System.Drawing.Color.FromArgb(30, 0, 0, 0));
		this.title.SetTextShadowDepth(1);
		this.title.SetTrimming(System.Drawing.StringTrimming.EllipsisCharacter);
		// 
		// AttachmentPanel
		// 
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
		this.Controls.Add(this.multiplePictureBox);
		this.Controls.Add(this.grdData);
		this.Controls.Add(this.pnlSpacer);
		this.Controls.Add(this.group1);
		this.Controls.Add(this.pnlButtons);
		this.Controls.Add(this.mnuToolStrip);
		this.Name = ResourceStrings.GetString(2118541886);
		this.Size = new System.Drawing.Size(500, 300);
		this.ctxMenu.ResumeLayout(false);
		this.pnlButtons.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)(this.multiplePictureBox)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.grdData)).EndInit();
		this.pnlControlsStack.ResumeLayout(false);
		this.mnuToolStrip.ResumeLayout(false);
		this.ResumeLayout(false);
	}
	#endregion

	#region membri componenti
	private System.ComponentModel.IContainer components = null;
	private System.Windows.Forms.ContextMenuStrip ctxMenu;
	private System.Windows.Forms.ToolStripMenuItem miInsert;
	private System.Windows.Forms.ToolStripMenuItem miDelete;
	private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
	private System.Windows.Forms.ToolStripMenuItem miModify;
	private System.Windows.Forms.ToolStripMenuItem miSaveAs;
	private System.Windows.Forms.ToolStripMenuItem miPreview;
	private System.Windows.Forms.Panel pnlButtons;
	private SideStrip group1;
	private System.Windows.Forms.Panel pnlSpacer;
	private CaptionLabel pnlControlsStack;
	private FlatImageButton btnMulti;
	private FlatImageButton btnDelete;
	private FlatImageButton btnSaveAs;
	private FlatImageButton btnModify;
	private System.Windows.Forms.Panel pnlMultiple;
	private FlatImageButton btnInsert;
	private ActionBar mnuToolStrip;
	private ActionLink lnkDelete;
	private ActionLink lnkInsert;
	private ActionLink lnkOpen;
	private ActionLink lnkSaveAs;
	private ActionLink lnkPreview;
	private StatusBanner title;
	private StyledDataGridView grdData;
	private System.Windows.Forms.ToolTip toolTip;
	/// <summary>
	/// Hidden; its image is only read as the fallback thumbnail in miInsertClick.
	/// </summary>
	private System.Windows.Forms.PictureBox multiplePictureBox;
	#endregion
}
