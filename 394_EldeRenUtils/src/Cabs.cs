/*
 * Runs cabwiz.exe from a given directory on one quoted file path, echoes only output lines
 * starting with "Error", and returns its exit code.
 */
using System;
using System.IO;
using System.Diagnostics;
using System.Collections;
namespace EldeRen.Utils
{
	public class Cabs
	{
		public static int MakeCab(string file, string cabdir, ArrayList infItems, Hashtable sourceDiskNames, Hashtable destinationDirs)
		{
			string cabwiz = Path.Combine(cabdir,"cabwiz.exe");
			string arg = "\"" + file + "\"";

			Process proc = new Process();
			proc.StartInfo.FileName = cabwiz;
			proc.StartInfo.Arguments = arg;
			proc.StartInfo.CreateNoWindow = true;
			// UseShellExecute must be false for the stream redirections below to be allowed.
			proc.StartInfo.UseShellExecute = false;
			proc.StartInfo.RedirectStandardOutput = true;
			proc.StartInfo.RedirectStandardError = true;
			proc.StartInfo.RedirectStandardInput  = true; 
			proc.OutputDataReceived += new DataReceivedEventHandler(proc_DataReceived);
			proc.ErrorDataReceived += new DataReceivedEventHandler(proc_DataReceived);
			proc.Start();
			// Both streams are read asynchronously so a full pipe cannot stall the tool before
			// WaitForExit returns.
			proc.BeginOutputReadLine();
			proc.BeginErrorReadLine();
			proc.WaitForExit();
			return proc.ExitCode;
		}
		protected static void proc_DataReceived(object sender, DataReceivedEventArgs e)
		{
			// Data is null when a stream closes.
			if (e.Data != null && e.Data.StartsWith("Error"))
			{
				Console.WriteLine( e.Data);
			}
		}

		public static int MakeCab(string file, string cabdir)
		{
			return MakeCab(file, cabdir, null, null, null);
		}

	}
}
