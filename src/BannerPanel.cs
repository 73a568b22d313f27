/*
 * Draws a banner with a title, subtitle, footer and optional logo in OnPaint, using private fields
 * that the Get/Set pairs expose. Every setter stores its value and calls Refresh, so a change
 * repaints at once. The footer stores only its color, font and location; its text comes from
 * ProductInfo.GetCopyrightText at each paint.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;


using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Data;
using System.Drawing.Printing;
using System.Management;
using System.Net.Sockets;
using System.Security.Principal;


    public sealed class BannerPanel : UserControl{
		/// <summary>
		/// Reaches the control only through SetBackColor. The constructor sets BackColor to the
		/// system control color, so this initial value has no visible effect until that setter
		/// runs.
		/// </summary>
		Color backColor = Color.FromArgb(255, 253, 220);
		Bitmap logoImage = null;
		/// <summary>
		/// The constructor's default size is 90 by 22, so a logo at x = 450 lies outside the
		/// control until the host enlarges it.
		/// </summary>
		Point logoLocation = new Point(450, 10);

		String titleText = ResourceStrings.GetString(2118546240);
		Color titleColor = Color.FromArgb(255, 255, 255);
		Font titleFont = new Font(ResourceStrings.GetString(2118602519), 20, FontStyle.Bold);
		Point titleLocation = new Point(10, 10);

		String subtitleText = ResourceStrings.GetString(2118613275);
		Color subtitleColor = Color.FromArgb(255, 255, 255);
		Font subtitleFont = new Font(ResourceStrings.GetString(2118602519), 8, FontStyle.Italic);
		Point subtitleLocation = new Point(10, 50);

		Color footerColor = Color.FromArgb(255, 255, 255);
		Font footerFont = new Font(ResourceStrings.GetString(2118602519), 8, FontStyle.Italic);
		Point footerLocation = new Point(10, 120);
		 public BannerPanel() {
			#region 控件初始化

			// User painting with double buffering, and with all painting done in WM_PAINT, lets
			// OnPaint draw everything off-screen without a separate background erase.
			this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
			this.SetStyle(ControlStyles.DoubleBuffer, true);
			this.SetStyle(ControlStyles.ResizeRedraw, true);
			this.SetStyle(ControlStyles.Selectable, true);
			// Must be enabled before a transparent BackColor is assigned, because WinForms rejects
			// a transparent color otherwise.
			this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
			this.SetStyle(ControlStyles.UserPaint, true);

			this.SuspendLayout();

			this.AutoScaleDimensions = new System.Drawing.SizeF(6.0F, 14.0F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.SystemColors.Control;
			this.Font = new System.Drawing.Font(ResourceStrings.GetString(2118602519), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Name = ResourceStrings.GetString(2118613235);
			this.Size = new System.Drawing.Size(90, 22);

			this.ResumeLayout(false);

			#endregion
		}
		public Color GetBackColor() => backColor;
		public void SetBackColor(Color value){
			backColor = value;
			// Unlike the other setters, this one also updates the control's own BackColor, not
			// just a field read by OnPaint.
			this.BackColor = value;
			this.Refresh();
		}
		public Bitmap GetLogoImage() => logoImage;
		public void SetLogoImage(Bitmap value){
			logoImage = value;
			this.Refresh();
		}
		public Point GetLogoLocation() => logoLocation;
		public void SetLogoLocation(Point value){
			logoLocation = value;
			this.Refresh();
		}
		public String GetTitleText() => titleText;
		public void SetTitleText(String value){
			titleText = value;
			this.Refresh();
		}
		public Color GetTitleColor() => titleColor;
		public void SetTitleColor(Color value){
			titleColor = value;
			this.Refresh();
		}
		public Font GetTitleFont() => titleFont;
		public void SetTitleFont(Font value){
			titleFont = value;
			this.Refresh();
		}
		public Point GetTitleLocation() => titleLocation;
		public void SetTitleLocation(Point value){
			titleLocation = value;
			this.Refresh();
		}
		public String GetSubtitleText() => subtitleText;
		public void SetSubtitleText(String value){
			subtitleText = value;
			this.Refresh();
		}
		public Color GetSubtitleColor() => subtitleColor;
		public void SetSubtitleColor(Color value){
			subtitleColor = value;
			this.Refresh();
		}
		public Font GetSubtitleFont() => subtitleFont;
		public void SetSubtitleFont(Font value){
			subtitleFont = value;
			this.Refresh();
		}
		public Point GetSubtitleLocation() => subtitleLocation;
		public void SetSubtitleLocation(Point value){
			subtitleLocation = value;
			this.Refresh();
		}
		public Color GetFooterColor() => footerColor;
		public void SetFooterColor(Color value){
			footerColor = value;
			this.Refresh();
		}
		public Font GetFooterFont() => footerFont;
		public void SetFooterFont(Font value){
			footerFont = value;
			this.Refresh();
		}
		public Point GetFooterLocation() => footerLocation;
		public void SetFooterLocation(Point value){
			footerLocation = value;
			this.Refresh();
		}
		protected override void OnPaint(PaintEventArgs e){
			e.Graphics.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
			e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
			e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;

			this.SuspendLayout();

			#region 关于

			// FontHelper.GetScaledFont supplies the three fonts for this Graphics, and this using
			// block disposes them when drawing ends. The stored fonts are only passed in.
			using (Font title = FontHelper.GetScaledFont(e.Graphics, this.GetTitleFont()), subtitle = FontHelper.GetScaledFont(e.Graphics, this.GetSubtitleFont()), footer = FontHelper.GetScaledFont(e.Graphics, this.GetFooterFont()))
			using (SolidBrush titleShadow = new SolidBrush(Color.FromArgb(50, ColorHelper.ChangeBrightness(this.GetTitleColor(), -155))), titleBrush = new SolidBrush(this.GetTitleColor()),
				subtitleShadow = new SolidBrush(Color.FromArgb(50, ColorHelper.ChangeBrightness(this.GetSubtitleColor(), -155))), subtitleBrush = new SolidBrush(this.GetSubtitleColor()), footerBrush = new SolidBrush(this.GetFooterColor())){
				// Each text is drawn first as a shadow with an alpha-50 brush, whose color is the
				// text color passed through ColorHelper.ChangeBrightness with -155, and then in
				// the text color. The title shadow is offset 2 pixels, so a title at (10, 10)
				// casts its shadow at (12, 12).
				e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
				e.Graphics.DrawString(this.GetTitleText(), title, titleShadow, this.GetTitleLocation().X + 2, this.GetTitleLocation().Y + 2);
				e.Graphics.DrawString(this.GetTitleText(), title, titleBrush, this.GetTitleLocation().X, this.GetTitleLocation().Y);

				// The subtitle uses plain anti-aliasing and a 1-pixel shadow offset. The hint is
				// set back to grid-fit for the footer, which is drawn without a shadow.
				e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
				e.Graphics.DrawString(this.GetSubtitleText(), subtitle, subtitleShadow, this.GetSubtitleLocation().X + 1, this.GetSubtitleLocation().Y + 1);
				e.Graphics.DrawString(this.GetSubtitleText(), subtitle, subtitleBrush, this.GetSubtitleLocation().X, this.GetSubtitleLocation().Y);

				e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
				e.Graphics.DrawString(ProductInfo.GetCopyrightText(), footer, footerBrush, this.GetFooterLocation().X, this.GetFooterLocation().Y);
			}

			// The logo is drawn last at its own pixel size, so it covers any text it overlaps. A
			// null logo is skipped.
			if (this.GetLogoImage() != null)
				e.Graphics.DrawImage(this.GetLogoImage(), new Rectangle(this.GetLogoLocation().X, this.GetLogoLocation().Y, this.GetLogoImage().Width, this.GetLogoImage().Height));

			#endregion

			this.ResumeLayout(true);
		}
		/// <summary>
		/// These overrides do not call the base methods, so handlers attached to MouseDown,
		/// MouseUp, MouseEnter and MouseLeave on this control are never raised.
		/// </summary>
		protected override void OnMouseDown(MouseEventArgs e){
		}
		protected override void OnMouseUp(MouseEventArgs e){
		}
		protected override void OnMouseEnter(EventArgs e){
		}
		protected override void OnMouseLeave(EventArgs e){
		}
    }
