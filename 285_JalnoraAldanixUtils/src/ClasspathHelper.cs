// Written from its callers: ExecHelper builds the classpath of the workflow's Java programs with it (the program's
// jar, then the platform folder's jars and zips but the workflow's own WF* ones) and joins its text to the
// caller's extra classpath.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Jalnora.Aldanix.Utils
{
	public class ClasspathHelper
	{
		private readonly List<string> m_Paths = new List<string>();

		/// <summary>
		/// Adds one path, once.
		/// </summary>
		public void AddPath(string path)
		{
			if (!string.IsNullOrEmpty(path) && !m_Paths.Contains(path, StringComparer.OrdinalIgnoreCase))
				m_Paths.Add(path);
		}

		/// <summary>
		/// Adds the files of a folder that match the pattern, leaving out those that match the excluded pattern.
		/// </summary>
		public void AddLibDirectory(string directory, string pattern, string excludedPattern)
		{
			if (!Directory.Exists(directory))
				return;
			HashSet<string> excluded = new HashSet<string>(string.IsNullOrEmpty(excludedPattern) ? new string[0] : Directory.GetFiles(directory, excludedPattern), StringComparer.OrdinalIgnoreCase);
			foreach (string file in Directory.GetFiles(directory, pattern).OrderBy(f => f, StringComparer.OrdinalIgnoreCase))
			{
				if (!excluded.Contains(file))
					AddPath(file);
			}
		}

		/// <summary>
		/// The paths joined by the platform's path separator, with no separator at either end.
		/// </summary>
		public override string ToString()
		{
			return string.Join(Path.PathSeparator.ToString(), m_Paths);
		}
	}
}
