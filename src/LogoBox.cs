using System;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// Shows an image that, once the control is created, slides in from the start offset to the top-left corner over the
/// animation interval (ms), fading in on the way when fading is on.
/// </summary>
public class LogoBox : Control
{
	private readonly Timer timer = new Timer { Interval = 30 };
	private Bitmap image;
	private Point startOffset;
	private bool fadeEnabled;
	private int animationInterval;
	private float progress = 1f;

	public LogoBox()
	{
		SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
		timer.Tick += delegate
		{
			progress = Math.Min(1f, progress + (float)timer.Interval / animationInterval);
			timer.Enabled = progress < 1f;
			Invalidate();
		};
	}

	public void SetStartOffsetX(int value) { startOffset.X = value; Invalidate(); }
	public void SetStartOffsetY(int value) { startOffset.Y = value; Invalidate(); }
	public void SetImage(Bitmap value) { image = value; Invalidate(); }
	public void SetFadeEnabled(bool value) { fadeEnabled = value; Invalidate(); }
	public void SetAnimationInterval(int value) { animationInterval = value; }

	protected override void OnHandleCreated(EventArgs e)
	{
		base.OnHandleCreated(e);
		progress = 0f;
		timer.Start();
	}

	protected override void OnPaint(PaintEventArgs e)
	{
		base.OnPaint(e);
		if (image != null)
			ActionLink.DrawImage(e.Graphics, image, new Rectangle((int)(startOffset.X * (1f - progress)), (int)(startOffset.Y * (1f - progress)), image.Width, image.Height), 0, fadeEnabled ? progress : 1f);
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing)
			timer.Dispose();
		base.Dispose(disposing);
	}
}
