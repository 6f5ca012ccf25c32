/*
 * Starts the Windows Forms application with the UPSvcConfig form as its main window, after setting
 * up a handler that shows any unhandled exception's message and stack trace in an error box.
 */
using System;
using System.Windows.Forms;

namespace UPSvcConfig
{
	static class Program
	{
		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[STAThread]
		static void Main()
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);

			// Registered before Application.Run so the handler is in place for the whole time the
			// form runs.
			AppDomain.CurrentDomain.UnhandledException += CurrentDomain_UnhandledException;

			//	Lance l'application
			Application.Run(new UPSvcConfig());
		}

		private static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
		{
			Exception exception = (Exception)e.ExceptionObject;

			MessageBox.Show(exception.Message + "\n\nStack Trace:\n" + exception.StackTrace, "Fatal error", MessageBoxButtons.OK, MessageBoxIcon.Error);
		}
	}
}
