using System;
using System.Drawing;
using System.Windows.Forms;

public class ProgressForm : Form
{
	public Panel pnlProgress;
	public Label lblCompleted;
	public Label lblCompletedPercent;
	public ProgressBar prgLoading;
	public Label lblFileCaption;
	public Label lblTextLoading;
	public PictureBox picLoading;
	public Label lblTextFileName;
	public ProgressBar prgFile;
	public Label lblStatus;

	public ProgressForm()
	{
		this.pnlProgress = new Panel();
		this.lblCompleted = ProgressForm.NewLabel("Completed", 12, 8, 280);
		this.lblCompletedPercent = ProgressForm.NewLabel("0%", 300, 8, 72);
		this.prgLoading = ProgressForm.NewBar(28);
		this.lblFileCaption = ProgressForm.NewLabel("Please wait...", 12, 56, 280);
		this.lblTextLoading = ProgressForm.NewLabel("Loading...", 300, 56, 72);
		this.picLoading = new PictureBox();
		this.picLoading.Bounds = new Rectangle(12, 76, 16, 16);
		this.lblTextFileName = ProgressForm.NewLabel(string.Empty, 32, 76, 340);
		this.prgFile = ProgressForm.NewBar(96);
		this.lblStatus = ProgressForm.NewLabel(string.Empty, 12, 122, 360);
		this.pnlProgress.Dock = DockStyle.Fill;
		this.pnlProgress.Controls.AddRange(new Control[] { this.lblCompleted, this.lblCompletedPercent, this.prgLoading, this.lblFileCaption, this.lblTextLoading, this.picLoading, this.lblTextFileName, this.prgFile, this.lblStatus });
		this.ClientSize = new Size(384, 144);
		this.Controls.Add(this.pnlProgress);
		this.FormBorderStyle = FormBorderStyle.FixedDialog;
		this.ControlBox = false;
		this.ShowInTaskbar = false;
		this.StartPosition = FormStartPosition.CenterScreen;
	}

	private static Label NewLabel(string text, int x, int y, int width)
	{
		Label label = new Label();
		label.Text = text;
		label.AutoEllipsis = true;
		label.Bounds = new Rectangle(x, y, width, 18);
		return label;
	}

	private static ProgressBar NewBar(int y)
	{
		ProgressBar bar = new ProgressBar();
		bar.Bounds = new Rectangle(12, y, 360, 20);
		return bar;
	}
}
