/*
 * Paints a soft drop shadow by building a new shadow bitmap on each paint and drawing it at the
 * top-left corner. The shadow's color and size come from the two fields, and each setter repaints
 * at once.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Drawing.Printing;
using System.Management;
using System.Net.Sockets;
using System.Security.Principal;


    public sealed class ShadowPanel : UserControl{
        Color shadowColor = Color.Gray;
		Int32 shadowSize = 5;
		private System.ComponentModel.IContainer components = null;
		 public ShadowPanel(){
			 InitializeComponent();
			 this.TabStop = false;
		 }
		public Color GetShadowColor() => shadowColor;
		public void SetShadowColor(Color value){
			shadowColor = value;
			this.Refresh();
		}
		public Int32 GetShadowSize() => shadowSize;
		public void SetShadowSize(Int32 value){
			shadowSize = value;
			this.Refresh();
		}
		
		/// <summary>
		/// Returns a new bitmap, larger than width by height by the offset, that the caller must
		/// dispose. The outline uses the color at alpha 16, with a pen as wide as offset.Width.
		/// </summary>
		public static Image CreateShadowImage(Color color, Size offset, Int32 width, Int32 height){
			Bitmap result = null;
			using (Graphics screenGraphics = Graphics.FromHwnd(IntPtr.Zero))
				using (Bitmap frame = new Bitmap(width, height))
					using (Graphics frameGraphics = Graphics.FromImage(frame))
						using (SolidBrush brush = new SolidBrush(Color.FromArgb(16, color.R, color.G, color.B))){
							frameGraphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
							frameGraphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBilinear;
							using (Pen pen = new Pen(brush.Color, offset.Width))
								frameGraphics.DrawRectangle(pen, 0, 0, width, height);
							result = new Bitmap(frame.Width + offset.Width, frame.Height + offset.Height);
							using (Graphics resultGraphics = Graphics.FromImage(result)){
								resultGraphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
								resultGraphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBilinear;
								// The translucent frame is drawn at every offset from (0, 0) to
								// offset inclusive, so pixels covered by more copies grow darker.
								// An offset of 5 by 5 draws 36 copies.
								for (Int32 x = 0; x <= offset.Width; x++)
									for (Int32 y = 0; y <= offset.Height; y++)
										resultGraphics.DrawImageUnscaled(frame, x, y);
							}
						}
			return result;
		}
		protected override void OnPaint(PaintEventArgs e){
			this.SuspendLayout();
			e.Graphics.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
			e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;

			// Keeps the frame size positive, since Bitmap rejects zero or negative sizes. Example:
			// a 100 by 60 panel with size 5 gives a 95 by 55 frame and a 100 by 60 shadow.
			if (this.Width > this.GetShadowSize() && this.Height > this.GetShadowSize())
				using (Image shadow = ShadowPanel.CreateShadowImage(shadowColor, new Size(this.GetShadowSize(), this.GetShadowSize()), this.Width - this.GetShadowSize(), this.Height - this.GetShadowSize()))
					e.Graphics.DrawImage(shadow, 0, 0);
			this.ResumeLayout(true);
			// Called after the shadow is drawn, so Paint handlers draw on top of it.
			base.OnPaint(e);
		}
		protected override void Dispose(bool disposing){
			if (disposing && (components != null))
				components.Dispose();
			base.Dispose(disposing);
		}
		
		 #region 组件设计器生成的代码
		private void InitializeComponent(){
			components = new System.ComponentModel.Container();
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
		}
		#endregion
    }
