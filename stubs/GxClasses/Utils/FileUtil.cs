// Stand-in for GeneXus.Utils.FileUtil of GxClasses.dll, the runtime library of the generated
// programs: the folder that the program's assemblies are loaded from.
using System;
using System.IO;
using System.Reflection;

namespace GeneXus.Utils
{
	public static class FileUtil
	{
		/// <summary>
		/// The folder of the starting program; for a web application (no starting program) its bin
		/// folder, where its dlls are; without a trailing separator.
		/// </summary>
		public static string GetStartupDirectory()
		{
			Assembly entry = Assembly.GetEntryAssembly();
			string dir;
			if (entry != null)
				dir = Path.GetDirectoryName(entry.Location);
			else if (!string.IsNullOrEmpty(AppDomain.CurrentDomain.RelativeSearchPath))
				dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, AppDomain.CurrentDomain.RelativeSearchPath);
			else
				dir = AppDomain.CurrentDomain.BaseDirectory;
			return dir.TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
		}
	}
}
