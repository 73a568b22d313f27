using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ICSharpCode.SharpZipLib.Zip;
using Xunit;

public class ArchiveTests : IDisposable
{
	private readonly string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName()) + Path.DirectorySeparatorChar;
	private readonly List<string> messages = new List<string>();

	public ArchiveTests()
	{
		Directory.CreateDirectory(dir);
	}

	public void Dispose()
	{
		Directory.Delete(dir, true);
	}

	// Answers each modal window the code opens: OK / Yes / Open, or Cancel in a file dialog when cancel is set.
	// Each message box text (Mono keeps it in msgbox_text) is noted; a file dialog is noted by its title.
	private Timer Answer(bool cancel)
	{
		Timer timer = new Timer { Interval = 100 };
		timer.Tick += (s, e) =>
		{
			foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToArray())
			{
				FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
				this.messages.Add(text == null ? form.Text : (string)text.GetValue(form));
				(cancel && text == null ? form.CancelButton : form.AcceptButton).PerformClick();
			}
		};
		timer.Start();
		return timer;
	}

	private string Write(string name, string text)
	{
		Directory.CreateDirectory(Path.GetDirectoryName(this.dir + name));
		File.WriteAllText(this.dir + name, text);
		return this.dir + name;
	}

	[Fact]
	public void CompressFileThenExtractArchiveGivesTheFileBack()
	{
		string file = Write("one.txt", new string('x', 50000));
		using (Answer(false))
		{
			Assert.True(ZipHelper.CompressFile(file, this.dir + "one.zip", 5, true));
			Assert.True(ZipHelper.ExtractArchive(this.dir + "one.zip", this.dir + "back.txt", true));
		}
		Assert.Equal(File.ReadAllText(file), File.ReadAllText(this.dir + "back.txt"));
		Assert.Empty(this.messages);
	}

	[Fact]
	public void CompressFilesThenExtractArchiveToDirectoryGivesAllFilesBack()
	{
		string[] files = { Write("a.txt", "A"), Write("b.doc", "B"), Write("c.xls", new string('c', 30000)) };
		using (Answer(false))
		{
			Assert.True(ZipHelper.CompressFiles(files, 5, this.dir + "all.zip", true));
			Assert.True(ZipHelper.ExtractArchiveToDirectory(this.dir + "all.zip", this.dir + "out/", true));
		}
		Assert.Single(this.messages);
		foreach (string file in files)
		{
			Assert.Equal(File.ReadAllText(file), File.ReadAllText(this.dir + "out/" + Path.GetFileName(file)));
		}
	}

	[Fact]
	public void ExtractArchiveToDirectoryMakesSubFoldersAndSkipsEntriesOutsideTheFolder()
	{
		using (ZipOutputStream zip = new ZipOutputStream(File.Create(this.dir + "tree.zip")))
		{
			foreach (string name in new[] { "top.txt", "sub/inner/deep.txt", "../escaped.txt", "sub/../../escaped2.txt" })
			{
				zip.PutNextEntry(new ZipEntry(name));
				byte[] bytes = System.Text.Encoding.UTF8.GetBytes(name);
				zip.Write(bytes, 0, bytes.Length);
			}
		}
		Assert.True(ZipHelper.ExtractArchiveToDirectory(this.dir + "tree.zip", this.dir + "out/", false));
		Assert.Equal("top.txt", File.ReadAllText(this.dir + "out/top.txt"));
		Assert.Equal("sub/inner/deep.txt", File.ReadAllText(this.dir + "out/sub/inner/deep.txt"));
		Assert.False(File.Exists(this.dir + "escaped.txt"));
		Assert.False(File.Exists(this.dir + "escaped2.txt"));
		Assert.Equal(3, Directory.GetFiles(this.dir, "*", SearchOption.AllDirectories).Length);
	}

	[Fact]
	public void EachZipCallReturnsFalseOnAMissingInputAndAllButExtractArchiveToDirectoryReportIt()
	{
		string missing = this.dir + "missing.zip";
		using (Answer(false))
		{
			Assert.False(ZipHelper.CompressFile(this.dir + "missing.txt", this.dir + "m1.zip", 5, true));
			Assert.False(ZipHelper.CompressFiles(new[] { Write("here.txt", "h"), this.dir + "missing.txt" }, 5, this.dir + "m2.zip", true));
			Assert.False(ZipHelper.ExtractArchive(missing, this.dir + "m.txt", true));
			Assert.False(ZipHelper.ExtractArchiveToDirectory(missing, this.dir + "m/", true));
		}
		Assert.Equal(3, this.messages.Count);
		Assert.All(this.messages, m => Assert.Contains("missing", m));
	}

	// A data folder with its database (made by the library) and two attached files.
	private void OpenDataFolder()
	{
		TestEnvironment.UseData(this.dir);
		Write("Attachments/notes.docx", "notes");
		Write("Attachments/sheet.xls", "sheet");
	}

	[Fact]
	public void BackupThenRestoreBringsADeletedFileBackAndLogsBoth()
	{
		OpenDataFolder();
		string archive = AppPaths.GetUpdateDirectory() + "EIDSS_Archives_yyyymmdd.eidss";
		using (Answer(false))
		{
			Assert.True(FileExchange.RunExport(archive, false));
			using (ZipFile zip = new ZipFile(archive))
			{
				Assert.Equal(new[] { "calendar.db", "notes.docx", "sheet.xls" }, zip.Cast<ZipEntry>().Select(e => e.Name).OrderBy(n => n));
			}
			File.Delete(this.dir + "Attachments/notes.docx");
			// The open dialog starts in the update folder with this archive's name filled in.
			Assert.True(FileExchange.RunImport());
		}
		Assert.Equal("notes", File.ReadAllText(this.dir + "Attachments/notes.docx"));
		Assert.True(File.Exists(this.dir + "Database/calendar.db"));
		string[] log = File.ReadAllLines(this.dir + "activity.log");
		Assert.Equal(2, log.Length);
		Assert.Contains("\tBackup\t" + archive, log[0]);
		Assert.Contains("\tRecover\t" + archive, log[1]);
	}

	[Fact]
	public void ARestoreFromAnArchiveWithoutTheDatabaseKeepsTheCurrentFiles()
	{
		OpenDataFolder();
		Directory.CreateDirectory(AppPaths.GetUpdateDirectory());
		using (Answer(false))
		{
			Assert.True(ZipHelper.CompressFile(this.dir + "Attachments/sheet.xls", AppPaths.GetUpdateDirectory() + "EIDSS_Archives_yyyymmdd.eidss", 5, false));
			Assert.False(FileExchange.RunImport());
			Assert.True(File.Exists(this.dir + "Attachments/notes.docx"));
			Assert.True(File.Exists(this.dir + "Database/calendar.db"));
			Assert.Equal("Recover Not Completed", this.messages.Last());
			// nor is a restore that stops on an error before it extracts the archive (here the attachments folder is gone)
			Directory.Delete(this.dir + "Attachments", true);
			Assert.False(FileExchange.RunImport());
		}
		Assert.Equal("Recover Not Completed", this.messages.Last());
		Assert.False(File.Exists(this.dir + "activity.log"));
	}

	[Fact]
	public void CancelledDialogsStopBackupAndRestore()
	{
		OpenDataFolder();
		using (Answer(true))
		{
			Assert.False(FileExchange.ExportData("x.eidss"));
			Assert.False(FileExchange.RunImport());
		}
		Assert.Contains("Backup canceled!", this.messages);
		Assert.Contains("Recovered Canceled!", this.messages);
		Assert.False(File.Exists(this.dir + "activity.log"));
	}
}
