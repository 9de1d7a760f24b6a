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
		LabVerifier.SingleInstanceGuard.StartApplication();
	}
}
