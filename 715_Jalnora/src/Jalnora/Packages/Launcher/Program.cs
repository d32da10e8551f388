/*
 * Waits up to 30 seconds for the process whose id is the first argument to exit. Once it is gone,
 * runs Elderen.exe from the folder in the second argument with /Install, waits up to 30 seconds,
 * then starts it again with the optional third argument.
 */
using System;
using System.Diagnostics;
using System.IO;

namespace Jalnora.Packages.Launcher
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            // Any count other than two or three arguments ends the program without doing anything.
            if (args.Length < 2 || args.Length > 3)
            {
                return;
            }
            int processId;
            if (!Int32.TryParse(args[0], out processId))
            {
                return;
            }
            try
            {
                // If no process has this id, the exception is swallowed and the check below
                // handles it.
                Process.GetProcessById(processId).WaitForExit(30000);
            }
            catch (Exception) { }

            try
            {
                // If the process is still found after the wait, nothing is launched. Only a failed
                // lookup leads to the install and restart.
                Process.GetProcessById(processId);
            }
            catch (Exception) 
            {
                ProcessStartInfo processStartInfo = new ProcessStartInfo();
                processStartInfo.FileName = Path.Combine(CleanFileName(args[1]), "Elderen.exe");
                processStartInfo.Arguments = " /Install";
                Process.Start(processStartInfo).WaitForExit(30000);
                processStartInfo = new ProcessStartInfo();
                processStartInfo.FileName = Path.Combine(CleanFileName(args[1]), "Elderen.exe");
				if (args.Length >= 3)
				{
					processStartInfo.Arguments = args[2];
				}
				Process.Start(processStartInfo);
            }
        }

        private static string CleanFileName(string fileName)
        {
            // Removes one leading and one trailing quote if present, so a quoted folder argument
            // can go to Path.Combine.
            if (fileName.StartsWith("\""))
            {
                fileName = fileName.Substring(1);
            }
            if (fileName.EndsWith("\""))
            {
                fileName = fileName.Substring(0, fileName.Length - 1);
            }
            return fileName;
        }
    }

}
