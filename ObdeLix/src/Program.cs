/*
 * Runs MainForm as the application's main window on a single-threaded apartment thread.
 */
using System;
using System.Windows.Forms;

namespace ObdeLix
{
	internal sealed class Program
	{
		[STAThread]
		private static void Main(string[] args)
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			Application.Run(new MainForm());
		}
	}
}
