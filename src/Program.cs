using System;
using System.Windows.Forms;

namespace CountdownMax
{
	static class Program
	{
		/// <summary>
		/// The main window, the CountdownForm that every counter reports to.
		/// </summary>
		public static Form mainForm;

		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[STAThread]
		static void Main()
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			mainForm = new CountdownForm();
			Application.Run(mainForm);
		}
	}
}
