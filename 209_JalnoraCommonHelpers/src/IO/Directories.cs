using System;
using System.IO;

namespace Jalnora.Common.Helpers.IO
{
	/// <summary>
	/// Copies and empties folder trees.
	/// </summary>
	public static class Directories
	{
		[Flags]
		public enum CopyOptions
		{
			None = 0,
			/// <summary>Files already in the target are replaced; otherwise they are kept.</summary>
			OverwriteExisting = 1
		}

		/// <summary>
		/// Copies the files of the source tree into the target tree, creating its folders.
		/// </summary>
		public static void CopyFiles(DirectoryInfo source, DirectoryInfo target, CopyOptions options = CopyOptions.None)
		{
			Directory.CreateDirectory(target.FullName);
			foreach (FileInfo file in source.GetFiles())
			{
				string destination = Path.Combine(target.FullName, file.Name);
				if ((options & CopyOptions.OverwriteExisting) != 0 || !File.Exists(destination))
					file.CopyTo(destination, true);
			}
			foreach (DirectoryInfo folder in source.GetDirectories())
				CopyFiles(folder, new DirectoryInfo(Path.Combine(target.FullName, folder.Name)), options);
		}

		/// <summary>
		/// The files of the folder (not its subfolders) that match any of the semicolon-separated
		/// patterns, each file once.
		/// </summary>
		public static System.Collections.Generic.IEnumerable<FileInfo> GetFilesByPattern(DirectoryInfo folder, string patterns)
		{
			System.Collections.Generic.HashSet<string> seen = new System.Collections.Generic.HashSet<string>(StringComparer.OrdinalIgnoreCase);
			foreach (string pattern in patterns.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
			{
				foreach (FileInfo file in folder.GetFiles(pattern.Trim()))
				{
					if (seen.Add(file.FullName))
						yield return file;
				}
			}
		}

		/// <summary>
		/// The files of the folder that match any of the semicolon-separated patterns, each file
		/// once; with SearchOption.AllDirectories those of its subfolders too (366's and 762's
		/// template runners, 762's extension copier).
		/// </summary>
		public static System.Collections.Generic.IEnumerable<FileInfo> GetFilesByPattern(this DirectoryInfo folder, string patterns, SearchOption searchOption)
		{
			System.Collections.Generic.HashSet<string> seen = new System.Collections.Generic.HashSet<string>(StringComparer.OrdinalIgnoreCase);
			foreach (string pattern in patterns.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
			{
				foreach (FileInfo file in folder.GetFiles(pattern.Trim(), searchOption))
				{
					if (seen.Add(file.FullName))
						yield return file;
				}
			}
		}

		/// <summary>
		/// Copies the files of the source folder that match the pattern into the target, creating
		/// it and replacing the files already there; with recursive, the subfolders' too, each into
		/// its own subfolder of the target (366's and 762's template runners and custom generators).
		/// </summary>
		public static void CopyFiles(DirectoryInfo source, DirectoryInfo target, string searchPattern, bool recursive)
		{
			Directory.CreateDirectory(target.FullName);
			foreach (FileInfo file in source.GetFiles(searchPattern))
				file.CopyTo(Path.Combine(target.FullName, file.Name), true);
			if (recursive)
			{
				foreach (DirectoryInfo folder in source.GetDirectories())
					CopyFiles(folder, new DirectoryInfo(Path.Combine(target.FullName, folder.Name)), searchPattern, true);
			}
		}

		/// <summary>
		/// Deletes the files matching the pattern, and with recursive those of the subfolders too
		/// (the folders themselves stay).
		/// </summary>
		public static void CleanupDirectory(DirectoryInfo folder, string searchPattern, bool recursive)
		{
			if (!folder.Exists)
				return;
			foreach (FileInfo file in folder.GetFiles(searchPattern, recursive ? SearchOption.AllDirectories : SearchOption.TopDirectoryOnly))
			{
				file.Attributes = FileAttributes.Normal;
				file.Delete();
			}
		}
	}
}
