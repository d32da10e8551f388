/*
 * Prepares a local web folder for query previews and makes it reachable over HTTP. Initialize
 * copies the preview files into a common application-data folder. It then updates that folder's
 * configuration for the given data store through BuildEventHandler. Last, it either registers an
 * IIS virtual directory or launches WebDev.WebServer2 on a free port, depending on useIIS. All
 * state is held in static fields, so the file copy and virtual directory creation each happen at
 * most once per process; only Process_Exited clears the server-started flag. VirtualUrl reads
 * m_Port, so it gives the right address only after the server has started, and Terminate kills the
 * server by its stored id.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Net;
using System.Net.Sockets;

using Jalnora.Common.Helpers.IO;
using Jalnora.Common.Helpers.Threading;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Architecture.Common.Services;
using Jalnora.GXplorer.Common.Handlers;
using Jalnora.Architecture.UI.Framework.Services;

namespace Jalnora.GXplorer.UI
{
	static class VirtualDirHelper
	{
		/// <summary>
		/// Used both as the URL path segment and as the folder name at the copy source and the copy
		/// target.
		/// </summary>
		static string VirtualDirName = "QueryPreview";
        /// <summary>
        /// Compared with the lower-cased process name before killing, so a process id reused by
        /// another program is left alone.
        /// </summary>
        static string m_ProcessName = "webdev.webserver2";
		/// <summary>
		/// Set after a successful start and cleared by Process_Exited; while true, StartWebServ2
		/// does nothing and returns false.
		/// </summary>
		static bool m_ProcessStarted = false;
		static bool m_VirtualDirCreated = false;
        static bool m_filesCopied = false;
		/// <summary>
		/// Zero means no server was started; ShutdownProcess ignores ids that are not positive.
		/// </summary>
		static int m_ProcessId = 0;
		/// <summary>
		/// Chosen on each server start and embedded in VirtualUrl; zero until then.
		/// </summary>
		static int m_Port = 0;

		/// <summary>
		/// Goes two folders up from the assembly file, e.g. C:\A\B\bin\x.dll gives C:\A\B, then
		/// appends WebDevServer2\WebDev.WebServer2.exe.
		/// </summary>
		private static string WebServ2Path()
		{
			string codebase = Assembly.GetExecutingAssembly().CodeBase;
			string path = new Uri(codebase).LocalPath;
			path = Path.GetDirectoryName(Path.GetDirectoryName(path));
			path = Path.Combine(path, "WebDevServer2");
			path = Path.Combine(path, "WebDev.WebServer2.exe");
			return path;
		}

		/// <summary>
		/// Binds a temporary TCP socket to the first address that localhost resolves to and returns
		/// the port actually bound. Port 0 lets the OS pick a free port, and a failed bind on the
		/// requested port retries with 0. The socket is closed before returning, so the port is
		/// only known to be free at that moment.
		/// </summary>
		private static int AvailablePort(int port)
		{
			IPHostEntry ipHostEntry = Dns.GetHostEntry("localhost");
			IPAddress ipAddress = ipHostEntry.AddressList[0];

            IPEndPoint ipEndPoint;
            int nport;

            try
            {
                ipEndPoint = new IPEndPoint(ipAddress, port);
			
                System.Net.Sockets.Socket tempSocket = new System.Net.Sockets.Socket(ipEndPoint.AddressFamily, System.Net.Sockets.SocketType.Stream, System.Net.Sockets.ProtocolType.Tcp);
                tempSocket.Bind(ipEndPoint);

                nport = ((IPEndPoint)tempSocket.LocalEndPoint).Port;

                tempSocket.Close();
            }
            catch
            {
                ipEndPoint = new IPEndPoint(ipAddress, 0);
			
                System.Net.Sockets.Socket tempSocket = new System.Net.Sockets.Socket(ipEndPoint.AddressFamily, System.Net.Sockets.SocketType.Stream, System.Net.Sockets.ProtocolType.Tcp);
                tempSocket.Bind(ipEndPoint);

                nport = ((IPEndPoint)tempSocket.LocalEndPoint).Port;

                tempSocket.Close();
            }

            return nport;
		}
		
		/// <summary>
		/// Any failure is swallowed, for example GetProcessById throwing when the process has
		/// already exited.
		/// </summary>
		private static void ShutdownProcess(int processId)
		{
			if(processId>0)
			{
				try
				{
					Process proc = Process.GetProcessById(processId);
					if(proc!=null && proc.ProcessName.ToLower()==m_ProcessName)
					{
						ProcessUtility.KillTree(proc.Id);
					}
				}
				catch
				{
				}
			}
		}

		/// <summary>
		/// Fires because EnableRaisingEvents is set; clearing the flag lets a later StartWebServ2
		/// launch a new server.
		/// </summary>
		static void Process_Exited(object sender, EventArgs e)
		{
			m_ProcessStarted = false;
		}
		
		private static bool useIIS()
		{
			return false;
		}

		/// <summary>
		/// Returns true only when a new process was launched. An already running server, a missing
		/// executable or a start failure all return false, and the last two also write an error to
		/// the output window.
		/// </summary>
		private static bool StartWebServ2()
		{
			bool res = false;

			if(!m_ProcessStarted)
			{
				string command = WebServ2Path();
				string parameter = " /prefix:+/ ";
				try
				{
					if(File.Exists(command))
					{
                        // A new port is picked on every start, so VirtualUrl changes after a
                        // restart.
                        m_Port = AvailablePort(0);

                        Process process = new Process();
                        process.StartInfo.FileName = command;
                        process.StartInfo.Arguments = parameter + " /port:" + m_Port + " /path:\"" + PhysicalPath() + "\" /vpath:\"/" + VirtualDirName + "\"";
                        process.StartInfo.CreateNoWindow = true;
                        process.StartInfo.UseShellExecute = false;
                        process.StartInfo.WorkingDirectory = Path.GetDirectoryName(command);
                        process.StartInfo.RedirectStandardOutput = false;
                        process.StartInfo.RedirectStandardError = false;
                        process.StartInfo.RedirectStandardInput = false;
                        // Without this the Exited event never fires and m_ProcessStarted would
                        // stay true after the server dies.
                        process.EnableRaisingEvents = true;
                        process.Exited += new EventHandler(Process_Exited);
                        
                        process.Start();
                        // Kept so Terminate can later shut down this exact process.
                        m_ProcessId = process.Id;
                        m_ProcessStarted = true;

                        res = true;
                    }
					else
					{
						CommonServices.Output.AddErrorLine("Web Server " + command + " does not exist");
						CommonServices.Output.Show();
					}
                }
                catch(Exception ex)
				{
					CommonServices.Output.AddErrorLine(ex.ToString());
					CommonServices.Output.Show();
				}
			}
			return res;
		}

		private static void StopWebServ2()
		{
			ShutdownProcess(m_ProcessId);
		}

        private static void CopyPreviewFiles()
        {
            // Later calls skip the copy, even if the target files were changed meanwhile.
            if (!m_filesCopied)
            {
                // Copy preview files
                string physicalPath = PhysicalPath();
                CopyFolder(PreviewSourceFilesPath(), physicalPath);
                m_filesCopied = true;
            }
        }

        /// <summary>
        /// Mirrors every file under sourcedir into targetdir, keeping relative paths and
        /// overwriting existing files; empty folders are not recreated. The relative part starts
        /// one character after sourcedir, e.g. C:\s\a\b.txt under C:\s gives a\b.txt, which relies
        /// on sourcedir having no trailing separator.
        /// </summary>
        private static void CopyFolder(string sourcedir, string targetdir)
        {
            // Get files 
            string[] filenames = Directory.GetFiles(sourcedir, "*.*", SearchOption.AllDirectories);
            foreach (string filename in filenames)
            {
                string targetname = Path.Combine(targetdir, filename.Substring(sourcedir.Length + 1, filename.Length - sourcedir.Length - 1));
                string targetdirname = Path.GetDirectoryName(targetname);
                
                if (!Directory.Exists(targetdirname))
                {
                    Directory.CreateDirectory(targetdirname);
                }

                File.Copy(filename, targetname, true);
            }
        }

		/// <summary>
		/// Deletes the VirtualDirCreated marker file, then runs gxnet\VirtualDir.exe from the
		/// parent of the assembly folder with the URL and physical path, and waits for it to
		/// finish. Nothing happens if the physical folder does not exist.
		/// </summary>
		private static bool CreateVirtualDirectoryIIS()
		{
            bool res = false;
			if (!m_VirtualDirCreated)
			{
				string assemblypath = Path.GetDirectoryName(new Uri(System.Reflection.Assembly.GetExecutingAssembly().CodeBase).LocalPath);
                string virtualUrl = VirtualUrl();
                string physicalPath = PhysicalPath();
                if (Directory.Exists(physicalPath))
                {
                    File.Delete(Path.Combine(physicalPath, "VirtualDirCreated"));
                    string arguments = virtualUrl + " \"" + physicalPath + "\"";
                    string command = Path.Combine(Path.GetDirectoryName(assemblypath), @"gxnet\VirtualDir.exe");
                    Process virtualDir = new Process();
                    virtualDir.StartInfo.FileName = command;
                    virtualDir.StartInfo.Arguments = arguments;
                    virtualDir.StartInfo.WorkingDirectory = physicalPath;
                    virtualDir.StartInfo.CreateNoWindow = true;
                    virtualDir.StartInfo.UseShellExecute = false;
                    virtualDir.StartInfo.RedirectStandardOutput = true;
                    virtualDir.StartInfo.RedirectStandardError = true;
                    virtualDir.Start();
                    // Reading all output before WaitForExit keeps the child from blocking on a
                    // full redirected pipe.
                    string result = virtualDir.StandardOutput.ReadToEnd();
                    virtualDir.WaitForExit();

                    m_VirtualDirCreated = true;
                }
            }
            return res;
		}

        public static bool Initialize(GxDataStore ds)
		{
            // Files must be in place before the configuration in that folder is updated and before
            // the folder is served.
            CopyPreviewFiles();
            new BuildEventHandler(UIServices.KB.WorkingEnvironment.TargetModel).UpdatePreviewWebConfig(PhysicalPath(), ds);
            if (useIIS())
            {
                return CreateVirtualDirectoryIIS();
            }
            else
            {
                return StartWebServ2();
            }
        }

        public static void Terminate()
        {
            // m_ProcessStarted is cleared only when the Exited event arrives, not here.
            StopWebServ2();
        }

		public static string InitializeErrorMessage()
		{
            if (useIIS())
            {
                return "Error creating virtual directory " + VirtualUrl();
            }
            else
            {
                return "Error loading webdev.webserver2";
            }
        }

		public static string VirtualUrl()
		{
			string vpath;
			if(useIIS())
			{
				vpath = @"http://localhost/" + VirtualDirName + "/";
			}
			else
			{
				// Before a successful start m_Port is still 0, so the URL would contain port 0.
				vpath = @"http://localhost:" + m_Port + @"/" + VirtualDirName + "/";
			}
			return vpath;
		}

        public static string PhysicalPath()
        {
            // The copy target and the folder the server serves.
            return Path.Combine(PathHelper.CommonAppDataPath, VirtualDirName);
        }

        private static string PreviewSourceFilesPath()
        {
            // Source files sit in a QueryPreview folder beside the executing assembly.
            return Path.Combine(Path.GetDirectoryName(new Uri(System.Reflection.Assembly.GetExecutingAssembly().CodeBase).LocalPath), VirtualDirName);
        }
    }
}
