// Stand-in for SecurityAPICommons.Utils.ExtensionsWhiteList of SecurityAPICommons.dll: the file
// extensions a transfer may move; an empty list lets every file through.
using System;
using System.Collections.Generic;
using System.IO;

namespace SecurityAPICommons.Utils
{
	public class ExtensionsWhiteList
	{
		private readonly List<string> extensions = new List<string>();

		/// <summary>Whether the file's extension is listed, or the list is empty.</summary>
		internal bool IsValid(string path)
		{
			if (extensions.Count == 0)
				return true;
			return extensions.Exists(e => string.Equals(e, Path.GetExtension(path ?? ""), StringComparison.OrdinalIgnoreCase));
		}
	}
}
