/*
 * Entry point that takes a gx: URL as the first argument, unescapes everything after the prefix
 * and shows the instance picker with it.
 */
using System;
using System.Windows.Forms;

namespace URLHandler
{
	static class Program
	{
		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[STAThread]
		static void Main(string[] args)
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			// The pattern is unanchored, so for example "gx:a%20b" gives "a b".
			System.Text.RegularExpressions.Regex url = new System.Text.RegularExpressions.Regex(@"gx:(?<parameters>(.+))");
			if (url.IsMatch(args[0]))
			{
				string parameters = Uri.UnescapeDataString(url.Matches(args[0])[0].Groups["parameters"].Value);
				Application.Run(new ValmeTo(parameters));
			}
			else
			{
				// Any argument without the prefix ends the program before a form opens.
				throw new Exception("Invalid handler");
			}
		}
	}
}
