using System;
using System.Collections.Generic;
using System.IO;

namespace Jalnora.Gam.Helpers
{
	/// <summary>
	/// Static file helpers for renaming, matching and copying files and folders.
	/// </summary>
	public class IOHelper
	{
		/// <summary>
		/// Renames a file. If targetFilename already exists, then it is first deleted.
		/// </summary>
		/// <param name="fileName">The original file name.</param>
		/// <param name="newFileName">The destination file name.</param>
		public static void RenameFile(string fileName, string newFileName)
		{
			// Copying and then deleting lets the rename overwrite an existing target. If the
			// source does not exist, nothing happens.
			if (File.Exists(fileName))
			{
				File.Copy(fileName, newFileName, true);
				File.Delete(fileName);
			}
		}

		/// <summary>
		/// Recursive method to give enumerate all files matching a pattern where wildcards belong to folders and not files.
		/// This method does not returns folders.
		/// Example: GetMatchingFiles(path, "model\\*\\*\\metadata\\*.xml");
		/// </summary>
		/// <param name="path">The path where relative search pattern starts.</param>
		/// <param name="searchPattern">The search pattern with relative paths using the backslash separator, like "model\\*\\*\\metadata\\*.xml".</param>
		/// <returns>Returns an enumerable to the files matching the pattern.</returns>
		public static IEnumerable<string> GetMatchingFiles(string path, string searchPattern)
		{
			char[] pathSeparator = new char[] { Path.DirectorySeparatorChar };
			// Every segment except the last is a folder pattern, expanded one level at a time. The
			// last segment is the file pattern. With "a\*\*.xml", this searches a folder "a" under
			// path, then all of its subfolders, then *.xml in each of those.
			string[] searchPatterns = searchPattern.Split(pathSeparator);
			List<string> searchFolders = new List<string>(new string[] { path });
			for (int i = 0; i < searchPatterns.Length - 1; i++)
			{
				List<string> newsearchFolders = new List<string>();
				foreach (string folder in searchFolders)
				{
					foreach (string subfolder in Directory.GetDirectories(folder, searchPatterns[i]))
					{
						newsearchFolders.Add(subfolder);
					}
				}
				searchFolders = newsearchFolders;
			}
			foreach (string folder in searchFolders)
			{
				foreach (string file in Directory.GetFiles(folder, searchPatterns[searchPatterns.Length - 1]))
				{
					yield return file;
				}
			}
		}

		static public void CopyFiles(string sourceDir, string targetDir, string searchPattern, bool overwrite)
		{
		    string[] files;
		    try
		    {
                files = Directory.GetFiles(sourceDir, searchPattern);
            }
            catch (NotSupportedException)
            {
                return;
            }
			foreach (string file in files)
			{
				FileInfo sourceInfo = new FileInfo(file);
				// The target name is the source path with the sourceDir prefix removed. This only
				// works when sourceDir is written the same way as the enumerated paths, with no
				// trailing separator.
				FileInfo targetContent = new FileInfo(Path.Combine(targetDir, sourceInfo.FullName.Replace("/", @"\").Replace(sourceDir + @"\", "")));
                // Files ending in .db, in any letter case, are never copied. Other files are
                // copied only when the target is missing or older.
                if (!file.ToLower().EndsWith(".db"))
                {
                    if (!targetContent.Exists || sourceInfo.LastWriteTimeUtc > targetContent.LastWriteTimeUtc)
                    {
                        if (targetContent.Directory != null && !targetContent.Directory.Exists)
                            targetContent.Directory.Create();
                        sourceInfo.CopyTo(targetContent.FullName, overwrite);
                        targetContent.LastAccessTimeUtc = sourceInfo.LastWriteTimeUtc;
                    }
                }
			}
		}

		static public void CopyDirectory(string sourceDir, string targetParentDir, bool recursive, bool overwrite)
		{
			DirectoryInfo sourceInfo = new DirectoryInfo(sourceDir);
			// The source folder is copied as a child of targetParentDir, under its own name.
			DirectoryInfo targetInfo = new DirectoryInfo(Path.Combine(targetParentDir, sourceInfo.Name));
			if (!targetInfo.Exists)
				targetInfo.Create();

			// Copiar los archivos
			CopyFiles(sourceDir, targetInfo.FullName, "*.*", overwrite);

			// Copiar los subdirectorios
			if (recursive)
			{
				DirectoryInfo[] subDirs = sourceInfo.GetDirectories();
				foreach (DirectoryInfo directoryInfo in subDirs)
				{
					CopyDirectory(directoryInfo.FullName, targetInfo.FullName, true, overwrite);
				}
			}
		}
	}
}
