using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Management;

namespace Jalnora.Common.Helpers.Threading
{
	public static class ProcessUtility
	{
		private static readonly HashSet<int> s_KeepAliveIds = new HashSet<int>();

		/// <summary>
		/// The id of the master process (the IDE) that a build daemon serves; 565's GeneratorDaemon
		/// sets it from its /p:GXProcessId. Written from its caller.
		/// </summary>
		public static int MasterId { get; set; }

		/// <summary>
		/// Registers a process that must outlive this one: KillTree leaves it (and what it
		/// started) running.
		/// </summary>
		public static void AddKeepAliveProcessGlobal(int processId)
		{
			lock (s_KeepAliveIds)
				s_KeepAliveIds.Add(processId);
		}

		/// <summary>
		/// Kills the process of that id and every process it started (285's ExecHelper cancels its run by id); an id of a
		/// process that has exited does nothing. Written from its callers.
		/// </summary>
		public static void KillTree(int processId)
		{
			Process process;
			try
			{
				process = Process.GetProcessById(processId);
			}
			catch (ArgumentException)
			{
				return;
			}
			KillTree(process);
		}

		/// <summary>
		/// Kills the process and every process it started, children first; processes that have
		/// already exited are skipped.
		/// </summary>
		public static void KillTree(Process process)
		{
			lock (s_KeepAliveIds)
				if (s_KeepAliveIds.Contains(process.Id))
					return;
			foreach (int childId in GetChildIds(process.Id))
			{
				try
				{
					KillTree(Process.GetProcessById(childId));
				}
				catch (ArgumentException)
				{
					// The child exited meanwhile.
				}
			}
			if (!process.HasExited)
				process.Kill();
		}

		/// <summary>
		/// The ids of the processes whose parent is id: read from /proc where the system has it,
		/// else asked of WMI.
		/// </summary>
		private static List<int> GetChildIds(int id)
		{
			List<int> children = new List<int>();
			if (Directory.Exists("/proc"))
			{
				foreach (string dir in Directory.GetDirectories("/proc"))
				{
					int pid;
					if (!int.TryParse(Path.GetFileName(dir), out pid))
						continue;
					try
					{
						// stat is "pid (name) state ppid ...", the name may hold blanks.
						string stat = File.ReadAllText(Path.Combine(dir, "stat"));
						string[] fields = stat.Substring(stat.LastIndexOf(')') + 2).Split(' ');
						if (int.Parse(fields[1]) == id)
							children.Add(pid);
					}
					catch (IOException)
					{
						// The process exited meanwhile.
					}
				}
			}
			else
			{
				using (ManagementObjectSearcher searcher = new ManagementObjectSearcher("Select ProcessID From Win32_Process Where ParentProcessID=" + id))
				{
					foreach (ManagementObject mo in searcher.Get())
						children.Add(System.Convert.ToInt32(mo["ProcessID"]));
				}
			}
			return children;
		}
	}
}
