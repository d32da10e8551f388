// Stand-in for GeneXus.Utils.PathUtil of GxClasses.dll, the runtime library of the generated
// programs: the paths of the application's files.
using System;

namespace GeneXus.Utils
{
	public static class PathUtil
	{
		/// <summary>
		/// A file of the application's folder as a path from that folder, with forward slashes;
		/// any other path or address as it is.
		/// </summary>
		public static string RelativePath(string path)
		{
			string baseDir = AppDomain.CurrentDomain.BaseDirectory.Replace('\\', '/').TrimEnd('/') + "/";
			string s = (path ?? string.Empty).Replace('\\', '/');
			return s.StartsWith(baseDir, StringComparison.OrdinalIgnoreCase) ? s.Substring(baseDir.Length) : path;
		}

		/// <summary>
		/// An uploaded file's path as the address the client reads it from: a file of the
		/// application's folder relative to it (as RelativePath gives it); any other as it is.
		/// </summary>
		public static string RelativeURL(string path)
		{
			return RelativePath(path);
		}
	}
}
