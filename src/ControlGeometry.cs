/*
 * Computes a control's rectangle in the coordinate space of form.Left and form.Top. It adds the
 * form's border width and caption height to the control's position within the form's client area.
 */
using System;
using System.Drawing;
using System.Windows.Forms;


using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Drawing.Printing;
using System.Management;
using System.Net.Sockets;
using System.Security.Principal;


    public sealed class ControlGeometry{
		public ControlGeometry() { }
		public static Rectangle GetControlBounds(Control control, Form form){
			// Example: form.Left 100, border width 8 and control client X 20 give left = 128.
			// control.Parent and FindForm() must be non-null.
			Int32 left = form.Left + WindowMetrics.GetBorderWidth(form) + control.FindForm().PointToClient(control.Parent.PointToScreen(control.Location)).X;
			Int32 top = form.Top + WindowMetrics.GetCaptionHeight(form) + control.FindForm().PointToClient(control.Parent.PointToScreen(control.Location)).Y;
			return new Rectangle(left, top, control.Width, control.Height);
		}
    }
