/*
 * Downloads a URL to a file on a thread-pool worker and reports progress and outcome through
 * events raised on that worker thread. StartDownload clears the cancel flag and queues Download.
 * Download deletes any existing destination, reads the stream in 1024-byte blocks and appends each
 * block to the file, checking the flag set by CancelDownload before and after each write. Two
 * helpers sit beside it: one maps the registry's .NET Framework 4.x release number to a version
 * string, and one runs dotnet publish on a dependency project.
 */
using Jalnora.Common.Exceptions;
using Jalnora.Common.Helpers.IO;
using Jalnora.Common.Helpers.MSBuild;
using Jalnora.Common.Helpers.NetCore;
using Jalnora.Common.Helpers.NetFramework;
using Jalnora.Common.Helpers.Net;
using Jalnora.Common.Helpers.Prolog;
using System;
using System.IO;
using System.Linq;

namespace Jalnora.Common.Helpers.Net
{
	public class HttpDownload
	{
		/// <summary>
		/// Cancel request polled by the worker between blocks.
		/// </summary>
		private bool m_cancelEvent;
		private const int BLOCK_SIZE = 1024;
		private const int CANCEL_SLEEP = 500;
		private const int CANCEL_TIMEOUT = 5000;
		/// <summary>
		/// Set at the start of Download and cleared after the completion or cancel event is raised.
		/// </summary>
		private bool m_workerRunning;

		public event DownloadProgressHandler ProgressChanged;
		public event EventHandler DownloadCompleted;
		public event EventHandler DownloadCanceled;
		public event EventHandler DownloadError;

		public HttpDownload()
		{
		}

		public void StartDownload(string url, string file)
		{
			// Cleared before queuing so a cancel left from an earlier run does not stop the new
			// one.
			m_cancelEvent = false;
			DownloadInstructions instructions = new DownloadInstructions(url, file);
			System.Threading.ThreadPool.QueueUserWorkItem(Download, instructions);
		}

		/// <summary>
		/// Has no effect unless the worker has already started, so a cancel issued before the
		/// queued item runs is ignored.
		/// </summary>
		public void CancelDownload()
		{
			if (m_workerRunning)
			{
				m_cancelEvent = true;
			}
		}

		public bool IsRunning()
		{
			return m_workerRunning;
		}

		#region Private Worker


		private void Download(object instructionsData)
		{
			m_workerRunning = true;
			DownloadInstructions instructions = instructionsData as DownloadInstructions;
			string url = instructions.URL;
			string destination = instructions.Destination;
			DownloadData downloadData = null;
			bool cancel = false;
			bool completed = false;
			try
			{
				//Delete existing file if existed, start from zero
				if (File.Exists(destination))
					File.Delete(destination);

				//Check for user cancel
				if (HasUserCancelled())
					return;

				//Create, get download info
				downloadData = DownloadData.Create(url, destination);
				// When DownloadData.Create returns null, DownloadError is raised. Because
				// completed stays false, DownloadCanceled is raised afterwards too.
				if (downloadData == null)
				{
					OnDownloadError();
					cancel = true;
				}
				else
				{
					//Start Downloading
					byte[] buffer = new byte[BLOCK_SIZE];
					int readByteCount;
					// The byte count starts at StartPoint, so progress reflects any offset
					// DownloadData reports.
					long currentByteCount = downloadData.StartPoint;
					while ((readByteCount = downloadData.DownloadStream.Read(buffer, 0, BLOCK_SIZE)) > 0)
					{
						if (HasUserCancelled())
						{
							cancel = true;
							break;
						}
						currentByteCount += readByteCount;
						if (downloadData.IsProgressKnown)
						{
							//This is an event that should be called only when progress is known
							OnProgressChanged(currentByteCount, downloadData.FileSize);
						}
						// A failed write ends the loop the same way a user cancel does.
						if (!SaveToFile(buffer, readByteCount, destination))
						{
							cancel = true;
							break;
						}

						if (HasUserCancelled())
						{
							cancel = true;
							break;
						}

					}
					// Set even when the loop broke on cancel. The cancel flag then decides which
					// final event fires.
					completed = true;
				}
			}
			finally
			{
				//Perform Cleanup
				if (downloadData != null)
				{
					// The stream is closed before the final event is raised.
					downloadData.Close();
				}
			}

			if (completed && !cancel)
			{
				OnDownloadComplete();
			}
			else
			{
				OnDownloadCanceled();
			}
			m_workerRunning = false;
		}

		private bool HasUserCancelled()
		{
			return m_cancelEvent;
		}

		private bool SaveToFile(byte[] buffer, int count, string fileName)
		{
			FileStream fileStream = null;
			bool isSuccess = false;
			try
			{
				// FileMode.Append creates the file when it is absent, so the first block works
				// after the destination was deleted.
				fileStream = File.Open(fileName, FileMode.Append, FileAccess.Write);
				fileStream.Write(buffer, 0, count);
				isSuccess = true;
			}
			catch
			{
				//Do nothing
			}
			finally
			{
				if (fileStream != null)
					fileStream.Close();
			}
			return isSuccess;
		}


		#endregion

		#region Events
		private void OnProgressChanged(long current, long target)
		{
			// For current 512 and target 2048, the ratio 0.25 gives a PercentDone of 25. The cast
			// to int truncates any fraction.
			int percentDone = (int)(((double)(current) / (double)(target)) * 100);
			if (ProgressChanged != null)
				ProgressChanged(this, new DownloadEventArgs(current, target, percentDone));
		}
		private void OnDownloadComplete()
		{
			if (DownloadCompleted != null)
				DownloadCompleted(this, null);
		}
		private void OnDownloadCanceled()
		{
			if (DownloadCanceled != null)
				DownloadCanceled(this, null);
		}
		private void OnDownloadError()
		{
			if (DownloadError != null)
				DownloadError(this, null);
		}
		#endregion

		private class DownloadInstructions
		{
			private string m_url;
			private string m_destination;

			public DownloadInstructions(string url, string destination)
			{
				m_url = url;
				m_destination = destination;
			}

			public string URL
			{
				get { return m_url; }
			}
			public string Destination
			{
				get { return m_destination; }
			}
		}
	}

	/// <summary>
	/// OnProgressChanged uses the byte-count constructor. The other two constructors leave Current
	/// and Target at 0.
	/// </summary>
	public class DownloadEventArgs : EventArgs
	{
		private int m_percent;
		private long m_current;
		private long m_target;
		private string m_state;
		public DownloadEventArgs(long current, long target, int percentDone)
		{
			m_percent = percentDone;
			m_current = current;
			m_target = target;
		}

		public DownloadEventArgs(string state)
		{
			m_state = state;
		}

		public DownloadEventArgs(int percentDone, string state)
		{
			m_percent = percentDone;
			m_state = state;
		}
		public int PercentDone
		{
			get { return m_percent; }
		}
		public string DownloadState
		{
			get { return m_state; }
		}

		public long Current
		{
			get { return m_current; }
		}

		public long Target
		{
			get { return m_target; }
		}
	}

}

namespace Jalnora.Common.Helpers.NetFramework
{
	public class NetFramworkHelper
	{
		public static string GetTargetFrameworkFromRegistry()
		{
			// Convert.ToInt32 turns a missing (null) value into 0, which passes no threshold and
			// yields "v" followed by the final fallback text.
			object regValue = RegistryUtilities.RegistryHelper.GetValue(@"SOFTWARE\Microsoft\NET Framework Setup\NDP\v4\Full\", "Release");
			try
			{
				int value = System.Convert.ToInt32(regValue);
				return @"v" + CheckFor45PlusVersion(value);
			}
			catch (Exception e)
			{
				// Values that cannot be converted to an int land here and default to v4.6.
				Tracing.TraceManager.Info(string.Format("Wrong framework version format {0}", regValue), e);
				return @"v4.6";
			}

		}

		// Checking the version using >= will enable forward compatibility.
		private static string CheckFor45PlusVersion(int releaseKey)
		{
			// Thresholds are tested from highest down, so the first match is the newest version.
			// For example, 394900 fails the three 4.7 checks and returns 4.6.2.
			if (releaseKey >= 461814)
				return "4.7.2";
			if (releaseKey >= 461310)
				return "4.7.1";
			if (releaseKey >= 460805)
				return "4.7";
			if (releaseKey >= 394806)
				return "4.6.2";
			if (releaseKey >= 394271)
				return "4.6.1";
			if (releaseKey >= 393297)
				return "4.6";
			if (releaseKey >= 379893)
				return "4.5.2";
			if (releaseKey >= 378675)
				return "4.5.1";
			if (releaseKey >= 378389)
				return "4.5";
			// This code should never execute. A non-null release key should mean
			// that 4.5 or later is installed.
			return "No 4.5 or later version detected";
		}

	}
}

namespace Jalnora.Common.Helpers.NetCore
{
	public class NetCoreHelper
	{
		/// <summary>
		/// Publishes the output back into platformPath itself.
		/// </summary>
		public static void RestoreDependencies(string platformPath, string platformProperty, System.Diagnostics.DataReceivedEventHandler procDataReceived)
		{
			RestoreDependencies(platformPath, platformPath, platformProperty, procDataReceived);
		}

		public static void RestoreDependencies(string platformPath, string targetPath, string platformProperty, System.Diagnostics.DataReceivedEventHandler procDataReceived)
		{
			try
			{
				string csproj = System.IO.Path.Combine(platformPath, "GxDeps.csproj");
				string moduleOutLocation = System.IO.Path.Combine(platformPath, "build\\GxDeps.dll");

				// With platformPath C:\p, targetPath C:\out and platformProperty -r x, the command
				// line is: publish -r x "C:\p\GxDeps.csproj" -o "C:\out" -p:GenInit=false.
				string args = $"publish {platformProperty} \"{platformPath}\\GxDeps.csproj\" -o \"{targetPath}\" -p:GenInit=false";

				Tracing.TraceManager.Debug($"ExecuteCommand dotnet {args}", null);
				using (System.Diagnostics.Process proc = new System.Diagnostics.Process())
				{
					proc.StartInfo.Arguments = args;
					proc.StartInfo.FileName = "dotnet";
					proc.StartInfo.CreateNoWindow = true;
					proc.StartInfo.UseShellExecute = false;
					// Output is redirected only when a handler is supplied. Otherwise the child's
					// output is not captured.
					if (procDataReceived != null)
					{
						proc.StartInfo.RedirectStandardOutput = true;
						proc.StartInfo.RedirectStandardError = true;
						proc.StartInfo.RedirectStandardInput = true;
						proc.OutputDataReceived += procDataReceived;
						proc.ErrorDataReceived += procDataReceived;
					}

					proc.Start();
					if (procDataReceived != null)
					{
						// Asynchronous reads must begin after Start and before WaitForExit so the
						// redirected pipes keep draining while dotnet runs.
						proc.BeginOutputReadLine();
						proc.BeginErrorReadLine();
					}
					// Blocks the caller until dotnet exits. The exit code is not examined.
					proc.WaitForExit();
					proc.Close();
				}
			}
			catch (Exception e)
			{
				// Exceptions such as a failed process start are traced and not rethrown, so the
				// caller returns normally.
				Tracing.TraceManager.Error(e.Message, e);
			}
		}
	}
}
