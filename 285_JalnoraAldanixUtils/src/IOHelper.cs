using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using ICSharpCode.SharpZipLib.Zip;

namespace Jalnora.Aldanix.Utils
{
	/// <summary>
	/// Class <c>IOHelper</c> wraps often used IO functionalities.
	/// </summary>
	public class IOHelper
	{
		/// <summary>
		/// <para>Rename a file by copying it and deleting the souce</para>
		/// </summary>
		/// <param name="fileName"></param>
		/// <param name="newFileName"></param>
		/// <remarks>This function does not throw exceptions if the source file is not found</remarks>
		public static void RenameFile(string fileName, string newFileName)
		{
			if (!File.Exists(fileName)) return;
			// Overwrite is forced, so an existing file at the new name is replaced; the source is
			// deleted only after the copy succeeds, so a failed copy leaves it in place.
			File.Copy(fileName, newFileName, true);
			File.Delete(fileName);
		}

		/// <summary>
		/// <para>Copy the file to the target directory</para>
		/// </summary>
		/// <param name="srcDir"></param>
		/// <param name="fileName"></param>
		/// <param name="targetDir"></param>
		/// <param name="overwrite"></param>
		/// <remarks>The target directory is created if not existing. This function does not throw exceptions if the source file is not found</remarks>
		public static void CopyFileTo(string srcDir, string fileName, string targetDir, bool overwrite)
		{
			CopyFileTo(Path.Combine(srcDir, fileName), targetDir, overwrite);
		}

		/// <summary>
		/// <para>Copy the file to the target directory</para>
		/// </summary>
		/// <param name="filePath"></param>
		/// <param name="targetDir"></param>
		/// <param name="overwrite"></param>
		/// <remarks>The target directory is created if not existing. This function does not throw exceptions if the source file is not found</remarks>
		public static void CopyFileTo(string filePath, string targetDir, bool overwrite)
		{
			var file = new FileInfo(filePath);
			if (file.Exists)
			{
				if (!Directory.Exists(targetDir))
				{
					Directory.CreateDirectory(targetDir);
				}
				file.CopyTo(Path.Combine(targetDir, file.Name), overwrite);
			}
		}

		/// <summary>
		/// <para>Returns a collection containing all the files that match the given search string</para>
		/// </summary>
		/// <param name="path"></param>
		/// <param name="searchPattern"></param>
		/// <returns></returns>
		public static IEnumerable<string> GetMatchingFiles(string path, string searchPattern)
		{
			// Each separator-delimited segment but the last is a directory pattern applied one
			// level deeper. For example "src\*\*.java" searches directories matching "src", then
			// every subdirectory of those, then matches "*.java" files there.
			var searchPatterns = searchPattern.Split(Path.DirectorySeparatorChar);
			var diri = new List<string> { path };
			for (var j = 0; j < searchPatterns.Length - 1; j++)
			{
				var d2Elements = new List<string>();
				foreach (var element in diri)
				{
					foreach (var element2 in Directory.GetDirectories(element, searchPatterns[j]))
					{
						d2Elements.Add(element2);
					}
				}
				// Replacing the list means an empty level ends the search with no results rather
				// than an error.
				diri = d2Elements;
			}
			// With no separator in the pattern, only files directly in path are matched.
			foreach (var element in diri)
			{
				foreach (var fileName in Directory.GetFiles(element, searchPatterns[searchPatterns.Length - 1]))
				{
					yield return fileName;
				}
			}
		}

		/// <summary>
		/// <para>Copy all files in the source directory matching search string to the target directory</para>
		/// </summary>
		/// <param name="sourceDir"></param>
		/// <param name="targetDir"></param>
		/// <param name="searchPattern"></param>
		/// <param name="overwrite"></param>
		/// <remarks>Equivalent to CopyFiles(sourceDir, targetDir, searchPattern, SearchOption.TopDirectoryOnly, overwrite);</remarks>
		public static void CopyFiles(string sourceDir, string targetDir, string searchPattern, bool overwrite)
		{
			CopyFiles(sourceDir, targetDir, searchPattern, SearchOption.TopDirectoryOnly, overwrite);
		}

		/// <summary>
		/// <para>Copy all files in the source directory matching search string to the target directory</para>
		/// </summary>
		/// <param name="sourceDir"></param>
		/// <param name="targetDir"></param>
		/// <param name="searchPattern"></param>
		/// <param name="searchOption"></param>
		/// <param name="overwrite"></param>
		public static void CopyFiles(string sourceDir, string targetDir, string searchPattern, SearchOption searchOption, bool overwrite)
		{
			CopyFiles(sourceDir, targetDir, searchPattern, searchOption, overwrite, String.Empty);
		}

		/// <summary>
		/// <para>Copy all files in the source directory matching search string to the target directory</para>
		/// </summary>
		/// <param name="sourceDir"></param>
		/// <param name="targetDir"></param>
		/// <param name="searchPattern"></param>
		/// <param name="searchOption"></param>
		/// <param name="overwrite"></param>
		/// <param name="excludePattern"></param>
		public static void CopyFiles(string sourceDir, string targetDir, string searchPattern, SearchOption searchOption, bool overwrite, string excludePattern)
		{
			string[] files;
			try
			{
				// Any failure here, such as a missing source directory, is swallowed and nothing
				// is copied.
				var measFiles = Directory.GetFiles(sourceDir, searchPattern, searchOption);
				// An empty exclude pattern matches no files, so nothing is excluded by default.
				var excludeFiles = Directory.GetFiles(sourceDir, excludePattern, searchOption);
				files = measFiles.Except(excludeFiles).ToArray();
			}
			catch
			{
				return;
			}
			
			foreach (var file in files)
			{
				var fi = new FileInfo(file);
				// The target path is the source path relative to sourceDir, so files found by a
				// recursive search keep their subdirectory layout under targetDir. This only
				// strips the prefix when sourceDir is written with backslashes and without a
				// trailing separator.
				var di = new FileInfo(Path.Combine(targetDir, fi.FullName.Replace("/", "\\").Replace(sourceDir + "\\", "")));
				// Files ending in ".db" are never copied, whatever the patterns say.
				if (file.ToLower().EndsWith(".db"))
				{
					continue;
				}
				// A file is copied only when it is missing in the target or the source was written
				// later, so unchanged files are skipped.
				if (!di.Exists || fi.LastWriteTimeUtc > di.LastWriteTimeUtc)
				{
					if (di.Directory != null && !di.Directory.Exists)
					{
						di.Directory.Create();
					}
					fi.CopyTo(di.FullName, overwrite);
					di.LastAccessTimeUtc = fi.LastWriteTimeUtc;
				}
			}
		}

		/// <summary>
		/// <para>Copy all files in the source directory to the target directory</para>
		/// </summary>
		/// <param name="sourceDir"></param>
		/// <param name="targetDir"></param>
		/// <param name="recursive"></param>
		/// <param name="overwrite"></param>
		public static void CopyDirectory(string sourceDir, string targetDir, bool recursive, bool overwrite)
		{
			var d1 = new DirectoryInfo(sourceDir);
			var d2 = new DirectoryInfo(targetDir);
			if (!d2.Exists) d2.Create();
			CopyFiles(sourceDir, d2.FullName, "*.*", overwrite);
			if (recursive)
			{
				foreach (var di in d1.GetDirectories())
				{
					// Each level copies only its top directory, so recursion here is what reaches
					// nested files.
					CopyDirectory(di.FullName, Path.Combine(d2.FullName, di.Name), true, overwrite);
				}
			}
		}

		/// <summary>
		/// Extracts the first entry whose name matches the case-insensitive regex filter; with a
		/// null or empty filter, the first entry is taken. The transformer maps the entry name to a
		/// path relative to targetDir.
		/// </summary>
		public static void ExtractZipFiles(string zipFilePath, string targetDir, string filter, Func<string, string> nameTransformer)
		{
			Regex regex = null;
			if (!string.IsNullOrEmpty(filter))
				regex = new Regex(filter, RegexOptions.IgnoreCase);

			using (var stream = new ZipInputStream(File.OpenRead(zipFilePath)))
			{
				ZipEntry entry;
				while ((entry = stream.GetNextEntry()) != null)
				{
					if (regex != null && !regex.IsMatch(entry.Name))
						continue;

					var outputPath = Path.Combine(targetDir, nameTransformer(entry.Name));
					// Entries whose transformed path resolves outside targetDir, such as one
					// containing "..\", are skipped.
					if (!IsInsideDirectory(targetDir, outputPath))
						continue;

					using (var outputStream = File.Create(outputPath))
					{
						int size = 2048;
						var data = new byte[2048];
						while ((size = stream.Read(data, 0, data.Length)) > 0)
						{
							outputStream.Write(data, 0, size);
						}
					}
					// Returns after writing one entry, so later matching entries are not
					// extracted.
					return;
				}
			}
		}

		private static bool IsInsideDirectory(string baseDir, string path)
		{
			// The trailing separator keeps a sibling like "C:\outX" from passing as inside
			// "C:\out".
			var root = Path.GetFullPath(string.IsNullOrEmpty(baseDir) ? "." : baseDir);
			if (!root.EndsWith(Path.DirectorySeparatorChar.ToString()))
				root += Path.DirectorySeparatorChar;
			return Path.GetFullPath(path).StartsWith(root, StringComparison.OrdinalIgnoreCase);
		}

	}
}
