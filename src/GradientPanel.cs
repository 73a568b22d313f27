/*
 * Fills an area of the panel with a solid color, a radial gradient or a linear gradient, chosen
 * from the style field at each paint. On each axis whose fill flag is set, the area spans the
 * whole control. On any other axis it is centered and takes its length from the gradient size.
 * Every setter stores its value and calls Refresh to repaint at once.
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


    public sealed partial class GradientPanel : UserControl{
        Color startColor = Color.Black;
		 Color endColor = Color.White;
		 /// <summary>
		 /// Used only on an axis whose fill flag is false. Both flags default to true, so by
		 /// default it has no effect.
		 /// </summary>
		 Size gradientSize = new Size(100, 4);
		 Boolean fillHorizontal = true;
		 Boolean fillVertical = true;
		 GradientStyle gradientStyle = GradientStyle.Radial;
		 public GradientPanel() {
			#region 控件初始化

			this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
			this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
			this.SetStyle(ControlStyles.DoubleBuffer, true);
			this.SetStyle(ControlStyles.ResizeRedraw, true);
			this.SetStyle(ControlStyles.Selectable, false);
			this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
			this.SetStyle(ControlStyles.UserPaint, true);

			this.SuspendLayout();

			this.AutoScaleDimensions = new System.Drawing.SizeF(6.0F, 14.0F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			// Transparent is accepted only because SupportsTransparentBackColor was enabled above.
			// Placing this assignment before that SetStyle call makes WinForms reject it.
			this.BackColor = System.Drawing.Color.Transparent;
			this.Font = new System.Drawing.Font(ResourceStrings.GetString(2118602519), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Name = ResourceStrings.GetString(2118546609);
			this.Size = new System.Drawing.Size(100, 4);

			this.ResumeLayout(false);

			#endregion
		}
		public Color GetStartColor() => startColor;
		public void SetStartColor(Color value){
			startColor = value;
			this.Refresh();
		}
		public Color GetEndColor() => endColor;
		public void SetEndColor(Color value){
			endColor = value;
			this.Refresh();
		}
		public Size GetGradientSize() => gradientSize;
		public void SetGradientSize(Size value){
			gradientSize = value;
			this.Refresh();
		}
		public Boolean GetFillHorizontal() => fillHorizontal;
		public void SetFillHorizontal(Boolean value){
			fillHorizontal = value;
			this.Refresh();
		}
		public Boolean GetFillVertical() => fillVertical;
		public void SetFillVertical(Boolean value){
			fillVertical = value;
			this.Refresh();
		}
		public GradientStyle GetGradientStyle() => gradientStyle;
		public void SetGradientStyle(GradientStyle value){
			gradientStyle = value;
			this.Refresh();
		}
		protected override void OnPaint(PaintEventArgs e){
			e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;

			this.SuspendLayout();

			Int32 x = 0;
			Int32 y = 0;
			Int32 width = this.Width;
			Int32 height = this.Height;

			// Example: a 100-wide panel with a gradient width of 40 gives x = (100 - 40) / 2 = 30
			// and width 40. A gradient wider than the panel gives a negative x and is clipped on
			// both sides.
			if (!this.GetFillHorizontal()){
				x = (this.Width - this.GetGradientSize().Width) / 2;
				width = this.GetGradientSize().Width;
			}
			if (!this.GetFillVertical()){
				y = (this.Height - this.GetGradientSize().Height) / 2;
				height = this.GetGradientSize().Height;
			}

			Rectangle bounds = new Rectangle(x, y, width, height);
			// Solid uses only the start color; the end color is ignored.
			if (this.GetGradientStyle() == GradientPanel.GradientStyle.Solid)
				using (SolidBrush brush = new SolidBrush(this.GetStartColor()))
					e.Graphics.FillRectangle(brush, bounds);
			else{
				if (this.GetGradientStyle() == GradientPanel.GradientStyle.Radial)
					using (System.Drawing.Drawing2D.GraphicsPath path = new System.Drawing.Drawing2D.GraphicsPath()){
						// The ellipse is inscribed in the bounds, with the start color at its
						// center and the end color at its edge. The corners outside it stay
						// unpainted and show the transparent background.
						path.AddEllipse(bounds);
						using (System.Drawing.Drawing2D.PathGradientBrush brush = new System.Drawing.Drawing2D.PathGradientBrush(path)){
							brush.CenterColor = this.GetStartColor();
							brush.SurroundColors = new Color[] { this.GetEndColor() };
							e.Graphics.FillPath(brush, path);
						}
					}
				else{
					// Horizontal is the fallback for any style the switch below does not match.
					System.Drawing.Drawing2D.LinearGradientMode mode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;

					switch (this.GetGradientStyle()){
						case GradientPanel.GradientStyle.Vertical:
							mode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
							break;
						case GradientPanel.GradientStyle.ForwardDiagonal:
							mode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
							break;
						case GradientPanel.GradientStyle.BackwardDiagonal:
							mode = System.Drawing.Drawing2D.LinearGradientMode.BackwardDiagonal;
							break;
					}
					// The LinearGradientBrush constructor throws when bounds has zero width or
					// height, for example when the panel is resized to zero height while vertical
					// fill is on.
					using (System.Drawing.Drawing2D.LinearGradientBrush brush = new System.Drawing.Drawing2D.LinearGradientBrush(bounds, this.GetStartColor(), this.GetEndColor(), mode))
						e.Graphics.FillRectangle(brush, bounds);
				}
			}

			this.ResumeLayout(true);
		}
    }
