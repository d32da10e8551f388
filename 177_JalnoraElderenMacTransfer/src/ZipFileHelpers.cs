/*
 * Extracts a zip archive into a directory, then optionally flattens it and deletes the archive.
 * Flattening looks for a subfolder named after the archive file and moves its direct files and
 * folders up into the destination, then removes that subfolder. The archive is deleted only after
 * extraction and any flattening succeed, since a failure throws first.
 */
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;

namespace Jalnora.Elderen.MacTransfer
{
	internal static class ZipFileHelpers
	{
		#region Internals_Methods

		internal static void ExtractToDirectory (string sourceArchiveFilePath, string destinationDirectoryPath, bool deleteZipFile = false, bool removeTopLevelDirectory = false)
		{
			// This overload throws if a file being extracted already exists in the destination, so
			// the destination should not already hold the archive's entries.
			ZipFile.ExtractToDirectory (sourceArchiveFilePath, destinationDirectoryPath);

			if(removeTopLevelDirectory)
			{
				// For "/in/pkg.zip" the folder to flatten is "<destination>/pkg"; if the archive
				// has no such top folder, nothing is moved.
				var zipFileName = Path.GetFileNameWithoutExtension (sourceArchiveFilePath);
				var tempPath = Path.Combine (destinationDirectoryPath, zipFileName);

				if(Directory.Exists(tempPath)) {
					IEnumerable<string> items = Directory.GetFiles (tempPath)
						.Concat (Directory.GetDirectories (tempPath));
					foreach (var path in items) {
						var newPath = Path.Combine(destinationDirectoryPath, Path.GetFileName(path));
						Directory.Move (path, newPath);
					}
					// A non-recursive delete works here because every file and folder was just
					// moved out, leaving it empty.
					Directory.Delete (tempPath);
				}
			}

			if (deleteZipFile) {
				File.Delete (sourceArchiveFilePath);
			}
		}

		#endregion
	}
}
