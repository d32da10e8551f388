using System;
using System.IO;

namespace Elderen.MsBuild.Tasks
{
	/// <summary>
	/// File helpers for turning the Android template into a project.
	/// </summary>
	public static class AndroidHelper
	{
		/// <summary>
		/// Copy directory and files respecting files to lower parameter
		/// </summary>
		/// <param name="sourceDirName"></param>
		/// <param name="destDirName"></param>
		/// <param name="copySubDirs"></param>
		public static void DirectoryCopy(string sourceDirName, string destDirName, bool copySubDirs, bool filesToLower)
		{
			// GetDirectories runs before the Exists check, so a missing source throws from that
			// call rather than with the custom message.
			var dir = new DirectoryInfo(sourceDirName);
			DirectoryInfo[] dirs = dir.GetDirectories();

			// If the source directory does not exist, throw an exception.
			if (!dir.Exists)
			{
				throw new DirectoryNotFoundException(
					"Source directory does not exist or could not be found: "
					+ sourceDirName);
			}

			// If the destination directory does not exist, create it.
			if (!Directory.Exists(destDirName))
			{
				Directory.CreateDirectory(destDirName);
			}

			// Get the file contents of the directory to copy.
			var files = dir.GetFiles();
			foreach (FileInfo file in files)
			{
				// Create the path to the new copy of the file.
				string temppath = Path.Combine(destDirName, file.Name);
				// Lowercasing the name lets files such as images and metadata work as Android
				// resource names.
				if (filesToLower)
					temppath = Path.Combine(destDirName, file.Name.ToLower());

				// Copy the file.
				file.CopyTo(temppath, true);
			}

			// If copySubDirs is true, copy the subdirectories.
			if (copySubDirs)
			{

				foreach (DirectoryInfo subdir in dirs)
				{
					// Create the subdirectory.
					string temppath = Path.Combine(destDirName, subdir.Name);

					// Copy the subdirectories.
					DirectoryCopy(subdir.FullName, temppath, copySubDirs, filesToLower);
				}
			}
		}

		/// <summary>
		/// Rename directory
		/// </summary>
		/// <param name="sourceDirName"></param>
		/// <param name="findName">Find Directory name</param>
		/// <param name="replaceTo">Replace this name to</param>
		/// <param name="subDirs">Execute it recursive on sub directories</param>
		public static void DirectoryRename(string sourceDirName, string findName, string replaceTo, bool subDirs)
		{
			// Only the first directory named findName is renamed, searching depth-first, because
			// the method returns right after the move.
			var dir = new DirectoryInfo(sourceDirName);
			DirectoryInfo[] dirs = dir.GetDirectories();

			// If the source directory does not exist, throw an exception.
			if (!dir.Exists)
			{
				throw new DirectoryNotFoundException("Source directory does not exist or could not be found: " + sourceDirName);
			}

			// If subDirs is true, search the subdirectories.
			if (subDirs)
			{
				foreach (DirectoryInfo subdir in dirs)
				{
					if (subdir.Name == findName)
					{
						// Rename the subdirectory.
						string temppath = Path.Combine(sourceDirName, replaceTo);
						// Check if directory already exist. If you want to replace it (to repeat the Execute) you must delete the old directory
						// otherwise will throw exception
						var destDir = new DirectoryInfo(temppath);
						// An existing target is deleted first, because MoveTo throws when the
						// destination already exists. This lets the task run again.
						if (destDir.Exists)
							destDir.Delete(true);
						subdir.MoveTo(temppath);
						return; // We already found the directory to rename
					}

					// The recursion does not stop the outer loop when a match is found deeper
					// down, so sibling folders are still searched.
					DirectoryRename(subdir.FullName, findName, replaceTo, subDirs);
				}
			}
		}

		public static void ReplaceInFiles(string filePath, string oldValue, string newValue)
		{
			var sr = new StreamReader(filePath);
			string content = sr.ReadToEnd().Replace(oldValue, newValue);
			sr.Close();

			var sw = new StreamWriter(filePath);
			sw.Write(content);
			sw.Close();
		}

		public static void ReplaceInFiles(string filePath, string[] oldValues, string[] newValues)
		{
			var sr = new StreamReader(filePath);
			string content = sr.ReadToEnd();
			int i = 0;
			// Search for each oldValues element
			foreach (string str in oldValues)
			{
				// Replacements run in sequence, so a new value containing a later placeholder
				// would itself be replaced. newValues must be at least as long as oldValues.
				content = content.Replace(str, newValues[i]);
				i++;
			}
			sr.Close();

			var sw = new StreamWriter(filePath);
			sw.Write(content);
			sw.Close();
		}

		/// <summary>
		/// Replace values in the files of a directory
		/// </summary>
		/// <param name="directoryPath">Path to directory where are the files</param>
		/// <param name="oldValues">string array to be replaced</param>
		/// <param name="newValues">replace to values</param>
		public static void ReplaceInFilesOfDirectory(string directoryPath, string[] oldValues, string[] newValues)
		{
			// For each file in directoryPath
			var info = new DirectoryInfo(directoryPath);
			foreach (FileInfo subInfo in info.GetFiles())
			{
				ReplaceInFiles(subInfo.FullName, oldValues, newValues);
			}
		}

		/// <summary>
		/// Rename all JSON files in directory. The .json extension is removed and the remaining dots become underscores
		/// </summary>
		/// <param name="directoryPath"></param>
		public static void RenameInFilesOfDirectoryJson(string directoryPath)
		{
			directoryPath = new DirectoryInfo(directoryPath).FullName;

			if (Directory.Exists(directoryPath))
			{
				string[] fileEntries = Directory.GetFiles(directoryPath, "*.json");
				foreach (string filename in fileEntries)
				{
					// This removes every ".json" in the name, not just the extension. For example,
					// a.b.json becomes a_b.
					string shortfilename = Path.GetFileName(filename).Replace(".json", "");
					shortfilename = shortfilename.Replace(".", "_");
					string newfilename = Path.Combine(directoryPath, shortfilename);
					if (File.Exists(newfilename))
					{
						// Replaces a file left from an earlier run, because File.Move fails if the
						// target exists.
						File.Delete(newfilename);
					}
					File.Move(filename, newfilename);
				}
			}
		}

	}
}
