/*
 * Runs a form on its own worker thread: the constructors store the title and form in static fields
 * and create a thread over RunForm, starting it at once unless the three-argument constructor is
 * given false.
 */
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

		/// <summary>
		/// Static, so each new host replaces the form and title that every earlier host sees.
		/// </summary>
		private static Form hostedForm;

		private bool disposedValue;

		private Thread workerThread;

		public FormThreadHost()
		{
			this.disposedValue = false;
			this.workerThread = new Thread(RunForm);
		}

		public FormThreadHost(string title, Form form) : this()
		{
			ControlContainer.FormThreadHost.WindowTitle = title;
			ControlContainer.FormThreadHost.hostedForm = form;
			this.Start();
		}

		public FormThreadHost(string title, Form form, bool start) : this()
		{
			ControlContainer.FormThreadHost.WindowTitle = title;
			ControlContainer.FormThreadHost.hostedForm = form;
			if (start)
			{
				this.Start();
			}
		}

		~FormThreadHost()
		{
			this.Dispose(false);
		}

		public void Dispose()
		{
			this.Dispose(true);
		}
	}
}
