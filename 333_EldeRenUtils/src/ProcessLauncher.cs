/*
 * Starts the program named by the first argument and exits 0, or 1 if anything throws.
 */
using System.Diagnostics;
using System.IO;
using System;

namespace EldeRen.Utils
{
	public class ProcessLauncher
	{
		static int Main(string[] args)
		{
			try
			{
				if ((args != null) && (args.Length > 0))
				{
					Process p = new Process();
					p.StartInfo.WorkingDirectory = "\"" + Path.GetDirectoryName(args[0]) + "\"";
					// An unquoted path gets wrapped in quotes; one already starting with a quote
					// passes unchanged.
					string command = args[0].StartsWith("\"") ? args[0] : "\"" + args[0] + "\"";
					p.StartInfo.FileName = command;
					p.Start();
					return 0;
				}
				// With no arguments, nothing starts.
				return 0;
			}
			catch (Exception)
			{
				return 1;
			}

		}
	}
}
