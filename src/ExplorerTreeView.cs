/*
 * On Windows Vista or later, and only while explorer style is on, this tree view sets extra styles
 * and applies a window theme with lines hidden and full-row selection. Otherwise it shows lines
 * without full-row selection. Changing the flag recreates the handle, so OnHandleCreated applies
 * the choice again.
 */
using System;
using System.Text;
using System.Windows.Forms;


using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Data;
using System.Drawing.Printing;
using System.Management;
using System.Net.Sockets;
using System.Security.Principal;


    public sealed class ExplorerTreeView : TreeView{
        private Boolean explorerStyle = true;
		public ExplorerTreeView() { }
		public Boolean GetExplorerStyle() => explorerStyle;
		public void SetExplorerStyle(Boolean value) {
			explorerStyle = value;
			this.RecreateHandle();
		}
		protected override CreateParams CreateParams{
			get{
				CreateParams createParams = base.CreateParams;
				if (NativeMethods.IsVistaOrLater())
					createParams.Style |= 0x8000;
				return createParams;
			}
		}
		protected override void OnHandleCreated(EventArgs e){
			base.OnHandleCreated(e);
			if (NativeMethods.IsVistaOrLater() && this.GetExplorerStyle()){
				// Reads the current extended style, ORs in two bits and writes it back, so any
				// extended bits already set are kept.
				int extendedStyle = NativeMethods.SendMessage(this.Handle, 4397, 0, 0);
				extendedStyle |= 0x0020; extendedStyle |= 0x0040;
				NativeMethods.SendMessage(this.Handle, 4396, 0, extendedStyle);
				NativeMethods.SetWindowTheme(this.Handle, ResourceStrings.GetString(2118546298), null);
				this.ShowLines = false;
				this.FullRowSelect = true;
			}
			else{
				this.ShowLines = true;
				this.FullRowSelect = false;
			}
		}
    }
