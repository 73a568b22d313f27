using System;
using System.Threading;
using System.Windows.Forms;

public sealed partial class ControlContainer
{
	public sealed partial class FormThreadHost
	{
		// Thread body: shows the hosted form under WindowTitle and runs its message loop until it closes.
		private void RunForm()
		{
			ControlContainer.FormThreadHost.hostedForm.Text = ControlContainer.FormThreadHost.WindowTitle;
			Application.Run(ControlContainer.FormThreadHost.hostedForm);
		}

		private void Start()
		{
			this.workerThread.Start();
		}

		private void Dispose(bool disposing)
		{
			if (this.disposedValue)
			{
				return;
			}
			if (disposing)
			{
				Form form = ControlContainer.FormThreadHost.hostedForm;
				if (this.workerThread.IsAlive)
				{
					// the form's window belongs to the worker thread: close it there and wait for the loop to end
					SpinWait.SpinUntil(() => form.IsHandleCreated || !this.workerThread.IsAlive);
					if (form.IsHandleCreated)
					{
						form.Invoke(new MethodInvoker(form.Close));
					}
					this.workerThread.Join();
				}
				form.Dispose();
			}
			this.disposedValue = true;
		}
	}
}
