/*
 * Creates the destination's parent directory if needed, then writes each component as one ASCII
 * line, replacing any existing file.
 */
using SolneTo.Android.Requirements.Model;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace SolneTo.Android.Requirements.Tool
{
	class PackageFileWriter
	{
		public virtual void WriteFile(IEnumerable<string> components, string destFilePath)
		{
			Directory.CreateDirectory(new FileInfo(destFilePath).Directory.FullName);
			File.WriteAllLines(destFilePath, components, Encoding.ASCII);
		}
	}
}
