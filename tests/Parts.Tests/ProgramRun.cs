using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;

namespace Parts.Tests
{
    /// <summary>
    /// Starts a program's exe (copied beside the tests by the project references) with mono and
    /// gives back its exit code and output; plus the temp folders and the argument-recording
    /// stand-in exe that the program tests give to the programs.
    /// </summary>
    internal static class ProgramRun
    {
        internal static string Exe(string name)
        {
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, name + ".exe");
        }

        internal static int Run(string exe, string workDir, bool ioMap, out string output, params string[] args)
        {
            ProcessStartInfo psi = new ProcessStartInfo("mono", string.Join(" ", new[] { exe }.Concat(args).Select(a => "\"" + a.Replace("\"", "\\\"") + "\"")));
            psi.UseShellExecute = false;
            psi.WorkingDirectory = workDir;
            psi.RedirectStandardInput = psi.RedirectStandardOutput = psi.RedirectStandardError = true;
            if (ioMap)
                psi.EnvironmentVariables["MONO_IOMAP"] = "all";
            using (Process p = Process.Start(psi))
            {
                p.StandardInput.Close();
                var err = p.StandardError.ReadToEndAsync();
                output = p.StandardOutput.ReadToEnd() + err.Result;
                p.WaitForExit();
                return p.ExitCode;
            }
        }

        /// <summary>A loopback port that is free when asked for.</summary>
        internal static int FreePort()
        {
            var listener = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
            listener.Start();
            int port = ((System.Net.IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        internal static string TempDir()
        {
            string dir = Path.Combine(Path.GetTempPath(), "parts-tests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        /// <summary>The id of a process that has already exited.</summary>
        internal static int GonePid()
        {
            using (Process p = Process.Start(new ProcessStartInfo("true") { UseShellExecute = false }))
            {
                p.WaitForExit();
                return p.Id;
            }
        }

        /// <summary>
        /// Writes an executable script <paramref name="name"/> into <paramref name="dir"/> that
        /// appends "[its arguments]" to dir/calls.txt on each start.
        /// </summary>
        internal static void Recorder(string dir, string name)
        {
            string path = Path.Combine(dir, name);
            File.WriteAllText(path, "#!/bin/sh\necho \"[$*]\" >> \"$(dirname \"$0\")/calls.txt\"\n");
            using (Process p = Process.Start(new ProcessStartInfo("chmod", "+x \"" + path + "\"") { UseShellExecute = false }))
                p.WaitForExit();
        }

        /// <summary>The recorded starts, once <paramref name="count"/> are there (or after 10 s).</summary>
        internal static string[] Calls(string dir, int count)
        {
            string calls = Path.Combine(dir, "calls.txt");
            string[] lines = new string[0];
            for (int i = 0; i < 100; i++, Thread.Sleep(100))
                if ((lines = File.Exists(calls) ? File.ReadAllLines(calls) : lines).Length >= count)
                    break;
            return lines;
        }
    }
}
