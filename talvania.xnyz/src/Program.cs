using System;
using System.Windows.Forms;

internal static class Program
{
	/// <summary>
	/// Windows Forms needs a single-threaded apartment for dialogs and clipboard.
	/// </summary>
	[STAThread]
	private static void Main()
	{
		// Mono's web service client hands its reply to the calling thread's synchronization context;
		// a window's context waits for the very thread that waits for the reply, so none is installed.
		WindowsFormsSynchronizationContext.AutoInstall = false;
		LabVerifier.SingleInstanceGuard.StartApplication();
	}
}
