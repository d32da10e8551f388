using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;

using ICSharpCode.SharpZipLib.Checksum;
using ICSharpCode.SharpZipLib.Core;
using ICSharpCode.SharpZipLib.Zip;

namespace Jalnora.Common.Helpers.Zip
{
	public class Zipper
	{
		/// <summary>
		/// Compress a file in a zip file (extension .zip)
		/// </summary>
		/// <param name="filePath"></param>
		/// <param name="zippedfile"></param>
		public static void ZipFile(string filePath, string zippedfile)
		{
			FileInfo fileInfo = new FileInfo(filePath);
			if (!fileInfo.Exists)
			{
				throw new FileNotFoundException(Resources.Messages.FormatZipperFileNotFound(filePath), filePath);
			}
			
			FastZip fz = new FastZip();
			// The file name is passed as FastZip's file filter, which is a regular expression, so
			// dots and other metacharacters in it match more loosely.
			fz.CreateZip(zippedfile, fileInfo.Directory.FullName, false, fileInfo.Name);
		}

		/// <summary>
		/// Compress a complete folder and its contents in a zip file, for on the fly generation
		/// </summary>
		/// <param name="folderPath">path of folder</param>
		/// <param name="destinationStream">destination for the new Zip file - you must enssure it's not null</param>
		public static void ZipFile(string folderPath, Stream destinationStream)
		{
			// this does not throw exception, it just
			// returns an empty zip file.
			if (!Directory.Exists(folderPath))
			{
				throw new FileNotFoundException(Resources.Messages.FormatZipperFileNotFound(folderPath), folderPath);
			}
			// Keeps empty subfolders, which FastZip skips by default.
			FastZip fz = new FastZip { CreateEmptyDirectories = true };

			// last two params are fileFilter and directoryFilter, both empty means
			// they're ignored.
			fz.CreateZip(destinationStream, folderPath, true, string.Empty, string.Empty);
		}
		/// <summary>
		/// Compress a number of file without keeping their relative position in the filesystem
		/// </summary>
		/// <param name="zipFile"></param>
		/// <param name="files"></param>
		/// <param name="useFileName"></param>
		public static void ZipFiles(string zipFile, IEnumerable<KeyValuePair<string, string>> files, bool useFileName)
		{
			ZipFiles(zipFile, files, useFileName, false);
		}
		/// <summary>
		/// Compress a number of file without keeping their relative position in the filesystem and create a ZipOutputStream
		/// </summary>
		/// <param name="outputStream"></param>
		/// <param name="files"></param>
		/// <param name="useFileName"></param>
		/// <param name="useCrc32">Use crc32 for calculate a checksum</param>
		public static void ZipFiles(Stream outputStream, IEnumerable<KeyValuePair<string, string>> files, bool useFileName = true, bool useCrc32 = false)
		{
			using (ZipOutputStream zipOutput = new ZipOutputStream(outputStream))
			{
				byte[] buffer = new byte[4096];

				foreach (var item in files)
				{
					FileInfo fi = new FileInfo(item.Value);
					// Key is the entry name in the archive, Value the file read from disk.
					ZipEntry entry = new ZipEntry((useFileName) ? Path.GetFileName(item.Key) : item.Key);
					entry.DateTime = fi.LastWriteTime;
					// Size is set ahead so the entry header carries it.
					entry.Size = fi.Length;

					zipOutput.PutNextEntry(entry);
					using (var fs = File.OpenRead(item.Value))
					{
						StreamUtils.Copy(fs, zipOutput, buffer);
						// The CRC is set only after the data is written and the file is read a
						// second time in full, so it costs a second pass and memory equal to the
						// file size.
						if (useCrc32)
						{
							Crc32 crc = new Crc32();
							fs.Position = 0;
							byte[] contents = new byte[fs.Length];
							fs.Read(contents, 0, contents.Length);
							fs.Close();
							crc.Reset();
							crc.Update(contents);
							entry.Crc = crc.Value;
						}
					}
					zipOutput.CloseEntry();
				}
				// Closing also closes outputStream, so the caller's stream is unusable afterwards.
				zipOutput.IsStreamOwner = true;
				zipOutput.Close();
			}
		}

		public static void ZipFiles(string zipFile, IEnumerable<KeyValuePair<string, string>> files, bool useFileName = true, bool useCrc32 = false)
		{
			if (File.Exists(zipFile))
				File.Delete(zipFile);
			using (FileStream fs = File.Create(zipFile))
			{
				ZipFiles(fs, files, useFileName, useCrc32);
			}
		}

		/// <summary>
		/// Use a Regular expression as filter
		/// </summary>
		/// <param name="filePath"></param>
		/// <param name="zippedFile"></param>
		/// <param name="filter"></param>
		public static void ZipFile(string filePath, string zippedFile, string filter)
		{
			FileInfo fileInfo = new FileInfo(filePath);
			if (!fileInfo.Exists)
			{
				throw new FileNotFoundException(Resources.Messages.FormatZipperFileNotFound(filePath), filePath);
			}

			FastZip fz = new FastZip();
			fz.CreateZip(zippedFile, fileInfo.Directory.FullName, false, filter);
		}

		/// <summary>
		/// Compress a file in a temporary file and return the full path file
		/// </summary>
		/// <param name="filePath"></param>
		/// <returns></returns>
		public static string ZipFile(string filePath)
		{
			// A random name in the temp folder; the caller owns deleting the returned file.
			string tempPath = Path.Combine(Path.GetTempPath(), Path.GetFileNameWithoutExtension(Path.GetRandomFileName()) + ".zip");
			if (File.Exists(tempPath))
			{
				File.Delete(tempPath);
			}
			ZipFile(filePath, tempPath);
			return tempPath;
		}

		/// <summary>
		/// Compress a number of file with keeping their relative position in the filesystem using a source directory (baseDirectory)
		/// </summary>
		/// <param name="filesPath"></param>
		/// <param name="baseDirectory"></param>
		/// <param name="zipPath"></param>
		public static void ZipFiles(string[] filesPath, string baseDirectory, string zipPath)
		{
			using (ZipFile zipFile = ICSharpCode.SharpZipLib.Zip.ZipFile.Create(zipPath))
			{
				// Entry names are made relative to baseDirectory.
				zipFile.NameTransform = new ZipNameTransform(baseDirectory);
				zipFile.BeginUpdate();
				foreach (string filePath in filesPath)
				{
					zipFile.Add(filePath); 
				}

				zipFile.CommitUpdate();
			}
		}
		/// <summary>
		/// Created for adding the glob functionality to zip method.
		/// </summary>
		/// <param name="directoryPath">path of the directory that will be zipped.</param>
		/// <param name="files">reference to the list that will get all files that meet the predicate condition.</param>
		/// <param name="recursive">indication for subdirectories.</param>
		/// <param name="predicateInclude">the condition to create the list of files that will be zipped.</param>
		private static void ScanFiles(string directoryPath, List<string> files, bool recursive, Func<FileInfo, bool> predicateInclude)
		{
			var directory = new DirectoryInfo(directoryPath);
			// The predicate is applied to files only; subdirectories are always descended when
			// recursive.
			files.AddRange(directory.GetFiles().Where(file => predicateInclude(file)).Select(file =>  file.FullName).ToList());
			if (recursive)
			{
				foreach (DirectoryInfo dir in directory.GetDirectories())
				{
					ScanFiles(dir.FullName, files, recursive, predicateInclude);
				}
			}
		}

		/// <summary>
		/// Zip a directory with a new unique predicate
		/// </summary>
		/// <param name="directoryPath"></param>
		/// <param name="zipFile"></param>
		/// <param name="recurse"></param>
		/// <param name="predicateInclude"></param>
		public static void ZipDirectoryEx(string directoryPath, string zipFile, bool recurse, Func<FileInfo, bool> predicateInclude)
		{
			var files = new List<string>();
			ScanFiles(directoryPath, files, recurse, predicateInclude);
			// Excludes the target archive when it lies inside the scanned folder; this matches
			// only if zipFile is the same full path string that GetFiles returns.
			files.Remove(zipFile);
			ZipAllDirectory(directoryPath, zipFile, files);
		}
		/// <summary>
		/// Created for zipping all the directory and subdirectories and files.
		/// </summary>
		/// <param name="directoryPath">path of the directory to be zipped.</param>
		/// <param name="zipFile">the destination path for the zipped file.</param>
		/// <param name="files">pure string list of files to be zipped.</param>
		public static void ZipAllDirectory(string directoryPath, string zipFile, List<string> files)
		{
			using (FileStream fs = File.Create(zipFile))
			{
				using (ZipOutputStream zipOutput = new ZipOutputStream(fs))
				{
					zipOutput.IsStreamOwner = true;                    

					byte[] buffer = new byte[4096];
					foreach (var item in files)
					{
						FileInfo fi = new FileInfo(item);
                        string directoryPathNormalized = Jalnora.Common.Helpers.IO.PathHelper.NormalizeDirectory(directoryPath, true);
                        // Entry names are the path with the normalized base removed and '/'
                        // separators, as zip readers expect.
                        ZipEntry entry = new ZipEntry(fi.FullName.Replace(directoryPathNormalized, "").Replace("\\", "/"));
						entry.DateTime = fi.LastWriteTime;
						entry.Size = fi.Length;

						zipOutput.PutNextEntry(entry);
						using (var fs2 = File.OpenRead(item))
							StreamUtils.Copy(fs2, zipOutput, buffer);

						zipOutput.CloseEntry();
					}

					zipOutput.Close();					
				}
			}
		}

		/// <summary>
		/// ZipDirectory programs, except Visual C++ ones.
		/// Using a filter
		/// </summary>
		/// <param name="directoryPath"></param>
		/// <param name="fileFilter">ej: RegExp: @"^(?!(amd64|build|i386)).+\.cs$"</param>
		/// <param name="zippedFile"></param>
		public static void ZipDirectory(string directoryPath, string fileFilter, string zippedFile)
		{
			FastZip zip = new FastZip();
			zip.CreateZip(zippedFile, directoryPath, false, fileFilter);
		}

		/// <summary>
		/// Zip a complete directory, optionally including its subdirectories.
		/// </summary>
		/// <param name="sourceDirectory"></param>
		/// <param name="destinationZip"></param>
		/// <param name="recurse"></param>
		public static void ZipDirectory(string sourceDirectory, string destinationZip, bool recurse)
		{
			FastZip zip = new FastZip();
			zip.CreateZip(destinationZip, sourceDirectory, recurse, string.Empty);
		}

		/// <summary>
		/// Extract a complete zip file into a destination folder
		/// </summary>
		/// <param name="zipFile"></param>
		/// <param name="destinationFolder"></param>
		public static void ExtractZip(string zipFile, string destinationFolder)
		{
			ExtractZip(zipFile, destinationFolder, string.Empty);
		}

		/// <summary>
		/// Extract selectively a zip file into a destination folder, recursively.
		/// Regular Expressions on fileFilter
		/// </summary>
		/// <param name="zipFile"></param>
		/// <param name="destinationFolder"></param>
		/// <param name="fileFilter">Regular expression with all files example: @".*"</param>
		public static void ExtractZip(string zipFile, string destinationFolder, string fileFilter)
		{
			FastZip zip = new FastZip();
			// A null filter becomes an empty filter, which FastZip treats as matching everything.
			zip.ExtractZip(zipFile, destinationFolder, fileFilter ?? string.Empty);
		}

		public static void ExtractZip(string zipFile, string destinationFolder, string fileFilter, string directoryFilter)
		{
			// Always overwrites existing files.
			new FastZip().ExtractZip(zipFile, destinationFolder, FastZip.Overwrite.Always, null, fileFilter ?? string.Empty, directoryFilter, true, false);
		}

		/// <summary>
		/// Extract a zip file (non disk file) into a destination folder
		/// </summary>
		/// <param name="zipFolder"></param>
		/// <param name="inputStream"></param>
		public static void ExtractZip(string zipFolder, Stream inputStream)
		{
			ExtractZip(inputStream, zipFolder, string.Empty);
		}

		public static void ExtractZip(Stream inputStream, string destinationFolder, string fileFilter)
		{
			// Always overwrites existing files.
			new FastZip().ExtractZip(inputStream, destinationFolder, FastZip.Overwrite.Always, null, fileFilter, string.Empty, false, true, false);
		}

		public static void ExtractZipWithNameTransformation(string zipFilePath, string targetDir, string filter, Func<string, string> nameTransformer)
		{
			// The filter is a case-insensitive regex on the entry name; null or empty accepts
			// every entry.
			var matchFilter = !string.IsNullOrEmpty(filter) ? new Regex(filter, RegexOptions.IgnoreCase) : null;

			ZipEntry entry;
			using (var s = new ZipInputStream(File.OpenRead(zipFilePath)))
			{
				while ((entry = s.GetNextEntry()) != null)
				{
					if (matchFilter != null && !matchFilter.IsMatch(entry.Name))
						continue;
					
					string destinationPath = Path.Combine(targetDir, nameTransformer(entry.Name));
					// Entries whose transformed path leaves targetDir, e.g. through "..", are
					// skipped.
					if (!IsInsideDirectory(targetDir, destinationPath))
						continue;

					using (FileStream streamWriter = File.Create(destinationPath))
					{
						int size = 2048;
						byte[] data = new byte[2048];
						while (true)
						{
							size = s.Read(data, 0, data.Length);
							if (size > 0)
							{
								streamWriter.Write(data, 0, size);
							}
							else
							{
								break;
							}
						}
						
						// Returns after the first matching entry, so at most one file is
						// extracted.
						return;
					}
				}
			}
		}

		private static bool IsInsideDirectory(string baseDirectory, string path)
		{
			string root = string.IsNullOrEmpty(baseDirectory) ? Directory.GetCurrentDirectory() : Path.GetFullPath(baseDirectory);
			// The trailing separator keeps a sibling like "C:\out2" from counting as inside
			// "C:\out".
			root = root.TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
			string fullPath = Path.GetFullPath(path);
			// Compared case-insensitively, as Windows paths are.
			return fullPath.StartsWith(root, StringComparison.OrdinalIgnoreCase);
		}

		/// <summary>
		/// return a dictionary consisting of the directory and file name in the Zip archive along with the
		/// modified date
		/// </summary>
		/// <param name="zipStream"></param>
		/// <returns></returns>
		public static IDictionary<string, DateTime> GetFiles(Stream zipStream)
		{
			var result = new Dictionary<string, DateTime>();
			using (var zipInputStream = new ZipInputStream(zipStream))
			{
				ZipEntry zipEntry;
				while ((zipEntry = zipInputStream.GetNextEntry()) != null)
				{
					// A duplicate name keeps the later entry's date.
					result[zipEntry.Name] = zipEntry.DateTime;
				} 
			}
			return result;
		}

		/// <summary>
		/// return a dictionary consisting of the directory and file name in the Zip file along with the
		/// modified date
		/// </summary>
		/// <param name="zipFile"></param>
		/// <returns></returns>
		public static IDictionary<string, DateTime> GetFiles(string zipFile)
		{
			using (FileStream fs = new FileStream(zipFile, FileMode.Open))
			{
				return GetFiles(fs);
			}
		}

		public static bool IsZip(string sourceFile)
		{
			bool retVal = true;
			try
			{
				// Only ZipException means false; a missing file or IO error still throws.
				var zipFile = new ZipFile(sourceFile);
				zipFile.Close();
			}
			catch (ZipException)
			{
				retVal = false;
			}
			return retVal;
		}
		/// <summary>
		/// Creates a Stream from the given file in the selected ZIP.
		/// </summary>
		/// <param name="zipFilename">The full path to the ZIP file to access.</param>
		/// <returns>A Stream object that can be used to read the given file.</returns>
		public static Stream ExtractFileToStream(string zipFilename)
		{
			var zipFile = new ZipFile(zipFilename);

			// Takes the first entry in the archive.
			return ExtractFileToStream(zipFile, 0);
		}

		/// <summary>
		/// Creates a Stream from the given file in the selected ZIP.
		/// </summary>
		/// <param name="zipFilename">The full path to the ZIP file to access.</param>
		/// <param name="zipEntry">The name of the file to extract.</param>
		/// <returns>A Stream object that can be used to read the given file.</returns>
		public static Stream ExtractFileToStream(string zipFilename, string zipEntry)
		{
			var zipFile = new ZipFile(zipFilename);

			// Name lookup ignores case; a missing name gives -1 and so null.
			return ExtractFileToStream(zipFile, zipFile.FindEntry(zipEntry, true));
		}

		/// <summary>
		/// Creates a Stream from the given file in the selected ZIP.
		/// </summary>
		/// <param name="zipStream">The "Stream" of the ZIP file to access.</param>
		/// <returns>A Stream object that can be used to read the given file.</returns>
		public static Stream ExtractFileToStream(Stream zipStream)
		{
			var zipFile = new ZipFile(zipStream);

			return ExtractFileToStream(zipFile, 0);
		}

		/// <summary>
		/// Creates a Stream from the given file in the selected ZIP.
		/// </summary>
		/// <param name="zipStream">The "Stream" of the ZIP file to access.</param>				
		/// <param name="zipEntry">The name of the file to extract.</param>
		/// <returns>A Stream object that can be used to read the given file.</returns>
		public static Stream ExtractFileToStream(Stream zipStream, string zipEntry)
		{
			var zipFile = new ZipFile(zipStream);

			return ExtractFileToStream(zipFile, zipFile.FindEntry(zipEntry, true));
		}

		private static Stream ExtractFileToStream(ZipFile zipFile, int index)
		{
			// On success the ZipFile stays open and is never closed here; on failure it is closed
			// and null is returned.
			if (index >= 0)
			{
				return zipFile.GetInputStream(index);
			}
			else
			{
				zipFile.Close();
				return null;
			}
		}
	}
}
