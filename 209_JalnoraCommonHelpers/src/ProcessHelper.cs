using System;
using System.Diagnostics;

namespace Jalnora.Common.Helpers
{
	public static class ProcessHelper
	{
		/// <summary>Tells whether a process with this id is running now.</summary>
		public static bool IsProcessRunning(int id)
		{
			try
			{
				using (Process process = Process.GetProcessById(id))
					return !process.HasExited;
			}
			catch (ArgumentException)
			{
				return false;
			}
		}
	}
}
