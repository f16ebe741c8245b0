using System;
using System.Windows.Forms;
using AltaNix;

namespace FitsViewer
{
	static class Program
	{
		/// <summary>
		/// Shows the FITS file named on the command line.
		/// </summary>
		[STAThread]
		static int Main(string[] args)
		{
			if (args.Length != 1)
			{
				Console.Error.WriteLine("usage: FitsViewer.exe file.fits");
				return 2;
			}

			Application.EnableVisualStyles();
			BlockedUIMessageFilter.Register();
			Application.Run(new ViewerForm(args[0]));
			return 0;
		}
	}
}
