/*
 * Moves file contents between disk and wiki KB objects: it loads files into blob parts and image
 * or file objects, and writes blob data back out as plain files or as zip archives extracted to a
 * directory. The create and update helpers log exceptions and return false or null instead of
 * throwing, except UpdateFileContent, which lets them propagate. Both writing methods hold the
 * shared saveFileLock for their whole body, so file writes from different threads run one after
 * another.
 */
using System;
using System.IO;
using System.IO.Compression;
using Jalnora.Udm.Framework;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.Wiki
{
	public class BlobKBObjectHelper
	{
		/// <summary>
		/// Shared by SaveWikiBlobPartFile and ExtractWikiBlobPartFile so that only one of them
		/// touches the file system at a time.
		/// </summary>
		public static object saveFileLock = new object();
		public static bool UpdateImageObject(WikiBlobPart part, string fileName)
		{
			return UpdateImageObject(part, fileName, true);
		}

		public static bool UpdateImageObject(WikiBlobPart part, string fileName, bool updateFileName)
		{
			try
			{
				// The file is read into the part before Save; a failure at any step is logged and
				// reported as false.
				part.Data = Jalnora.Common.BinaryStream.FromPath(fileName);
				if (updateFileName)
					part.SetPropertyValue("FileName", Path.GetFileName(fileName));
				part.KBObject.Save();
				return true;
			}
			catch (Exception e)
			{
				ExceptionManager.LogException(e);
				return false;
			}
		}

		public static Image CreateImageObject(KBModel model, string fileName, string imageName)
		{
			try
			{
				// Returns null, after logging, if the image cannot be created from the file.
				Image image = Image.CreateFromFile(model, fileName);
				image.Name = imageName;
				return image;
			}
			catch (Exception e)
			{
				ExceptionManager.LogException(e);
				return null;
			}
		}

		public static WikiFileKBObject CreateFileObject(KBModel model, string fileName, string internalName)
		{
			return CreateFileObject(model, fileName, internalName, fileName);
		}

		public static WikiFileKBObject CreateFileObject(KBModel model, string fileName, string internalName, string sourceFileName)
		{
			// Files created through a model are placed under the model's root module.
			return CreateFileObject(Module.GetRoot(model), fileName, internalName, sourceFileName, null);
		}

		public static WikiFileKBObject CreateFileObject(Module parent, string fileName, string internalName, string sourceFileName = null, string description = null)
		{
			try
			{
				// A null or empty source falls back to fileName, so the object's content comes
				// from the path it is named after.
				if (string.IsNullOrEmpty(sourceFileName)) {
					sourceFileName = fileName;
				}

				WikiFileKBObject obj = new WikiFileKBObject(parent.Model)
				{
					Name = internalName,
					Parent = parent
				};

				if (description != null) {
					obj.Description = description;
				}

				// UpdateFileContent reads the file, so a missing file is caught below and gives
				// null.
				return UpdateFileContent(obj, sourceFileName);
			}
			catch (Exception e)
			{
				ExceptionManager.LogException(e);
				return null;
			}
		}

		public static WikiFileKBObject UpdateFileContent(WikiFileKBObject fileObj, string fileName)
		{
			fileObj.BlobPart.Data = Jalnora.Common.BinaryStream.FromPath(fileName);
			fileObj.BlobPart.SetPropertyValue("FileName", Path.GetFileName(fileName));
			// FileInfo.Extension keeps the leading dot, so for "report.pdf" FileName is
			// "report.pdf" and FileExtension is ".pdf".
			fileObj.BlobPart.SetPropertyValue("FileExtension", new FileInfo(fileName).Extension);
			return fileObj;

		}

		public static void SaveWikiBlobPartFile(WikiBlobPart part, string fileName)
		{
			SaveWikiBlobPartFile(part, fileName, CopyCondition.Always);
		}

		public static bool SaveWikiBlobPartFile(WikiBlobPart part, string fileName, CopyCondition copyCondition)
		{
			lock (saveFileLock)
			{
				// No is checked first, so nothing at all is read or written in that case.
				if (copyCondition == CopyCondition.No)
					return false;
				if (part == null || part.Data == null)
					return false;
				// With Newer, the copy is skipped when the file on disk is at least as recent as
				// the KB object's timestamp.
				if (copyCondition == CopyCondition.Newer && File.Exists(fileName) && File.GetLastWriteTimeUtc(fileName) >= part.KBObject.Timestamp)
					return false;
				using (Stream dataStream = part.Data.GetStream())
				using (FileStream fs = File.Create(fileName))
				{
					dataStream.CopyTo(fs);
				}
				// Stamping the file with the object's timestamp makes a later Newer call skip it
				// until the object changes.
				File.SetCreationTimeUtc(fileName, part.KBObject.Timestamp);
				File.SetLastWriteTimeUtc(fileName, part.KBObject.Timestamp);
				return true;
			}
		}

		public static bool ExtractWikiBlobPartFile(WikiBlobPart part, string fileName, CopyCondition copyCondition)
		{
			lock (saveFileLock)
			{
				// Only No is checked here; any other condition always extracts.
				if (copyCondition == CopyCondition.No)
					return false;
				if (part == null || part.Data == null)
					return false;
				string zipPath = Path.GetTempFileName();
				using (Stream dataStream = part.Data.GetStream())
				using (FileStream fs = File.Create(zipPath))
				{
					dataStream.CopyTo(fs);
				}
				// The blob is treated as a zip archive and unpacked into the directory part of
				// fileName; the file name itself is not used.
				ZipFile.ExtractToDirectory(zipPath, Path.GetDirectoryName(fileName));
				return true;
			}
		}
	}
}
