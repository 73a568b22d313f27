using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Ctrls.Properties
{
	/// <summary>
	/// Gradient fill of a control's background (ActionBar, StatusBanner); each setting repaints the owner.
	/// </summary>
	public sealed class GradientBackground
	{
		public enum Mode
		{
			Horizontal,
			CenterHorizontal
		}

		private readonly Control owner;
		private Color startColor;
		private Color endColor;
		private bool enabled;
		private Mode mode;
		private Rectangle inflate;

		internal GradientBackground(Control owner)
		{
			this.owner = owner;
		}

		// The start colour, the end colour, the fill on/off and the mode.
		public void SetStartColor(Color value) { startColor = value; owner.Invalidate(); }
		public void SetEndColor(Color value) { endColor = value; owner.Invalidate(); }
		public void SetEnabled(bool value) { enabled = value; owner.Invalidate(); }
		public void SetMode(Mode value) { mode = value; owner.Invalidate(); }

		/// <summary>Added to the filled rectangle: X/Y move it, Width/Height enlarge it ((-1,-1,2,2) = one pixel on every side).</summary>
		public void SetInflate(Rectangle value) { inflate = value; owner.Invalidate(); }

		/// <summary>Fills bounds from the start colour (left) to the end colour (right); CenterHorizontal mirrors it, the end colour in the middle.</summary>
		internal void Fill(Graphics g, Rectangle bounds)
		{
			Rectangle r = new Rectangle(bounds.X + inflate.X, bounds.Y + inflate.Y, bounds.Width + inflate.Width, bounds.Height + inflate.Height);
			if (!enabled || r.Width <= 0 || r.Height <= 0)
				return;
			using (LinearGradientBrush brush = new LinearGradientBrush(r, startColor, endColor, LinearGradientMode.Horizontal))
			{
				if (mode == Mode.CenterHorizontal)
					brush.SetBlendTriangularShape(0.5f);
				g.FillRectangle(brush, r);
			}
		}
	}
}
