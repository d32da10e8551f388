/*
 * Lists or deletes files matching a path whose last part may contain wildcards, and returns 1 when
 * something matched and 0 otherwise. Both methods split the path into a folder and a name pattern.
 * An empty folder means the current directory. Not-found errors give 0 silently; other exceptions
 * are logged first.
 */
using Jalnora.Common.Exceptions;
using System;
using System.Collections.Generic;
using System.IO;

namespace Jalnora.Specifier.Helper
{
	public class PathInfo
	{
		/// <summary>
		/// Flag value that switches the listing to a recursive search.
		/// </summary>
		static int directory_for_wildcard_files = 1;

		/// <summary>
		/// outFiles stays null on a 0 result and holds paths relative to the folder on a 1 result.
		/// </summary>
		public static int i_directory(string filespec, int flags, out IEnumerable<string> outFiles)
		{
			outFiles = null;

			try
			{
				string folderPath = Path.GetDirectoryName(filespec);
				if (folderPath.Equals(""))
				{
					folderPath = ".";
				}
				var backslash = folderPath.LastIndexOf("\\");

				var filterFilename = Path.GetFileName(filespec);
                var searchOpt = (flags == directory_for_wildcard_files) ? SearchOption.AllDirectories : SearchOption.TopDirectoryOnly;
				var files = Directory.GetFiles(folderPath, filterFilename, searchOpt);
				if (files.GetLength(0) > 0)
				{
					var relativeFiles = new string[files.GetLength(0)];
					var i = 0;
					foreach (var f in files)
					{
						// Without a backslash in the folder, the folder prefix and any leading
						// backslashes are stripped. Example: folder "out" and match "out\a\b.txt"
						// give "a\b.txt".
						if (backslash >= 0)
						{
							relativeFiles[i++] = f.Substring(backslash + 3);
						}
						else
						{
							var ff = f.Substring(folderPath.Length);
							while (ff.StartsWith("\\"))
							{
								ff = ff.Substring(1);
							}
							relativeFiles[i++] = ff;
						}
					}
					outFiles = relativeFiles;
					return 1;
				}
			}
			catch(Exception ex)
			{
				if (!(ex is FileNotFoundException) && !(ex is DirectoryNotFoundException))
				{
					ExceptionManager.LogException(ex);
				}
			}
			return 0;
		}


		/// <summary>
		/// Deletes top-level matches only. If a delete fails partway, the error is logged and 0 is
		/// returned, but files already deleted stay deleted.
		/// </summary>
		public static int i_delete_file_wild(string filespec)
		{
			try
			{
				string folderPath = Path.GetDirectoryName(filespec);
				if (folderPath.Equals(""))
				{
					folderPath = ".";
				}

				string filterFilename = Path.GetFileName(filespec);
				var files = Directory.GetFiles(folderPath, filterFilename, SearchOption.TopDirectoryOnly);
				if (files.GetLength(0) > 0)
				{
					foreach (var f in files)
					{
						File.Delete(f);
					}
					return 1;
				}
			}
			catch (Exception ex)
			{
				if (!(ex is FileNotFoundException) && !(ex is DirectoryNotFoundException))
				{
					ExceptionManager.LogException(ex);
				}
			}
			return 0;
		}
	}
}
