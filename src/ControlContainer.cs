using System;
using System.Threading;
using System.Windows.Forms;

public sealed partial class ControlContainer
{
	public ControlContainer()
	{
	}

	public sealed partial class FormThreadHost : IDisposable
	{
		public static string WindowTitle;

		private static Form hostedForm;

		private bool disposedValue;

		private Thread workerThread;

		public FormThreadHost()
		{
			this.disposedValue = false;
			this.workerThread = new Thread(lxq);
		}

		public FormThreadHost(string e, Form @as) : this()
		{
			ControlContainer.FormThreadHost.WindowTitle = e;
			ControlContainer.FormThreadHost.hostedForm = @as;
			this.fqc();
		}

		public FormThreadHost(string e, Form @as, bool by) : this()
		{
			ControlContainer.FormThreadHost.WindowTitle = e;
			ControlContainer.FormThreadHost.hostedForm = @as;
			if (by)
			{
				this.fqc();
			}
		}

		~FormThreadHost()
		{
			this.fqc(false);
		}

		public void Dispose()
		{
			this.fqc(true);
		}
	}
}
