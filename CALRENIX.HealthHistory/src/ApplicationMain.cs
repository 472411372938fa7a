using System;
using System.Windows.Forms;
using System.Threading;
using System.Globalization;

namespace CALRENIX.HealthHistory
{
	/// <summary>
	/// The entry point for the FHH tool
	/// 
	/// </summary>
	public class ApplicationMain 
	{
		#region Main Class Implementation
		//
		//##################################
		//
		//   MAIN
		//
		//##################################
		//
		[STAThread]
		static void Main() 
		{
			// Must run before MainForm is built so resource lookups return Spanish text; number
			// and date formats stay unchanged.
			Thread.CurrentThread.CurrentUICulture = new CultureInfo("es"); // force an execution culture
			Application.Run(new Forms.MainForm());
		}
		#endregion
	}
}
