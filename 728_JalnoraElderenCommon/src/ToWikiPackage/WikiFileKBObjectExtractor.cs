/*
 * Copies the file objects stored in a knowledge base into the output folders of a chosen code
 * generator. ExtractFiles walks every file object and, for each base directory, asks
 * GetExtractPath for a target path. GetExtractPath relies on ExtractForGenerator, which reads the
 * extract flag and folder property that GetExtractPropertiesForGenerator names for the generator.
 * Unless a user setting turns it off, each target must stay inside its base directory, or inside
 * the knowledge base when the base directory lies within it. A failure is written to the output or
 * the exception log and makes the result false, but the remaining files are still processed.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.IO;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Resources;
using Jalnora.Elderen.Common.Wiki;
using Jalnora.Udm.Framework;
using Jalnora.Architecture.Common;

namespace Jalnora.Elderen.Common.ToWikiPackage
{
	public static class WikiFileKBObjectExtractor
	{
		/// <summary>
		/// Name of the user setting that, when true, turns off the bounds check in ExtractFiles.
		/// </summary>
		private const string ALLOW_UNSAFE_FILE_EXTRACTION = "ALLOW_UNSAFE_FILE_EXTRACTION";
		private const bool ALLOW_UNSAFE_FILE_EXTRACTION_DEFAULT = false;

		/// <summary>
		/// Obsolete at error level, so any call to it fails to compile; it only forwards to
		/// ExtractFiles and drops the result.
		/// </summary>
		[Obsolete("Use ExtractFiles instead", true)]
		public static void ExtractKBObjectFiles(KBModel model, string baseDir, GeneratorType generatorType)
		{
			ExtractFiles(model, baseDir, generatorType);
		}

		public static bool ExtractFiles(KBModel model, string baseDir, GeneratorType generatorType)
		{
			return ExtractFiles(model, new[] { baseDir }, generatorType);
		}

		internal static bool ExtractFiles(KBModel model, IList<string> baseDirs, GeneratorType generatorType)
		{
			bool success = true;
			// Maps each written target path to the first object that claimed it, across all
			// objects; a later object with the same target only gets a warning and is not written.
			Dictionary<string, WikiFileKBObject> extracted = new Dictionary<string, WikiFileKBObject>();
			// Only used with several base directories: it holds this object's targets so far, so
			// two base directories that resolve to the same path (for example a rooted folder
			// property) write the file once.
			List<string> copyTargetsThisObject = baseDirs.Count > 1 ? new List<string>() : null;
			bool checkBounds = !ConfigurationHelper.GetUserSetting(ALLOW_UNSAFE_FILE_EXTRACTION, ALLOW_UNSAFE_FILE_EXTRACTION_DEFAULT);
			string kbLocation = PathHelper.NormalizeDirectory(model.KB.Location, true);
			// Paths are compared case-insensitively on Windows and case-sensitively elsewhere.
			StringComparison comparison = Environment.OSVersion.Platform == PlatformID.Win32NT
				? StringComparison.OrdinalIgnoreCase
				: StringComparison.Ordinal;

			foreach (WikiFileKBObject fileObject in WikiFileKBObject.GetAll(model))
			{
				copyTargetsThisObject?.Clear();

				foreach (string baseDir in baseDirs)
				{
					try
					{
						string targetFileName = GetExtractPath(fileObject, baseDir, generatorType);
						// A null or empty path means the object is not marked for extraction for
						// this generator.
						if (string.IsNullOrEmpty(targetFileName) || copyTargetsThisObject != null && copyTargetsThisObject.Contains(targetFileName))
							continue;

						targetFileName = new FileInfo(targetFileName).FullName;

						if (checkBounds)
						{
							string normalizedBaseDir = PathHelper.NormalizeDirectory(baseDir, true);

							// A base directory inside the knowledge base is widened to the whole
							// knowledge base, so with the KB at C:\KB\ and base C:\KB\web\, a
							// target C:\KB\lib\a.dll still passes.
							if (normalizedBaseDir.StartsWith(kbLocation, comparison))
								normalizedBaseDir = kbLocation;

							if (!targetFileName.StartsWith(normalizedBaseDir, comparison))
							{
								// An out-of-bounds target under a base directory outside the
								// knowledge base is skipped without a message; under the knowledge
								// base it is an error that fails the run and skips this object's
								// remaining base directories.
								if (!baseDir.StartsWith(kbLocation, comparison))
									continue;

								string prop = GetExtractPropertiesForGenerator(generatorType).Item2;
								CommonServices.Output.AddErrorLine(Messages.FormatFileExtractOutsideBounds(
									fileObject.GetFullName(), fileObject.GetPropertyDescriptor(prop).DisplayName));

								success = false;
								break;
							}
						}

						string directory = new FileInfo(targetFileName).Directory.FullName;
						if (!Directory.Exists(directory))
							Directory.CreateDirectory(directory);

						copyTargetsThisObject?.Add(targetFileName);

						// The ExtractZip flag chooses ExtractWikiBlobPartFile over
						// SaveWikiBlobPartFile, and the message is printed only when the helper
						// returns true.
						if (extracted.TryGetValue(targetFileName, out WikiFileKBObject other))
							CommonServices.Output.AddWarningLine(Messages.FormatFileAlreadyExtracted(fileObject.GetFullName(), targetFileName, other.GetFullName()));
						else if (fileObject.GetPropertyValue<bool>("ExtractZip"))
						{
							extracted.Add(targetFileName, fileObject);
							if (BlobKBObjectHelper.ExtractWikiBlobPartFile(fileObject.BlobPart, targetFileName, CopyCondition.Newer))
								CommonServices.Output.AddLine(Messages.FormatFileExtractedTo(fileObject.Name, targetFileName));
						}
						else
						{
							extracted.Add(targetFileName, fileObject);
							if (BlobKBObjectHelper.SaveWikiBlobPartFile(fileObject.BlobPart, targetFileName, CopyCondition.Newer))
								CommonServices.Output.AddLine(Messages.FormatFileCopiedTo(fileObject.Name, targetFileName));
						}
					}
					catch (Exception ex)
					{
						// An exception fails only this base directory; the loop goes on with the
						// next one.
						success = false;
						ExceptionManager.LogException(ex);
					}
				}
			}

			return success;
		}

		/// <summary>
		/// Returns null when the object is not marked for this generator. Without a folder
		/// property, the .NET generators place the file in baseDir\bin and the others in baseDir
		/// itself. The result is the chosen folder joined with the blob part's FileName.
		/// </summary>
		public static string GetExtractPath(WikiFileKBObject fileObject, string baseDir, GeneratorType generatorType)
		{
			DirectoryType copyTo;

			if (!ExtractForGenerator(fileObject, generatorType, out copyTo))
				return null;

			string path = baseDir;
			if (copyTo == null)
			{
				switch (generatorType)
				{
					case GeneratorType.JavaWin:
					case GeneratorType.JavaWeb:
						break;
					case GeneratorType.CSharpWeb:
					case GeneratorType.CSharpWin:
					case GeneratorType.CSharpCompact:
					case GeneratorType.NetCore:
						path = Path.Combine(path, "bin");
						break;
					case GeneratorType.ObjectiveC:
					case GeneratorType.Swift:
						break;
					case GeneratorType.Android:
						break;
				}
			}
			else
			{
				if (Path.IsPathRooted(copyTo.Location))
				{
					path = copyTo.Location;
				}
				else
				{
					// A relative folder is resolved by setting the process current directory to
					// baseDir for Path.GetFullPath, so baseDir C:\out with folder ..\lib gives
					// C:\lib; finally restores the directory even if resolution throws.
					string currentDir = Environment.CurrentDirectory;
					try
					{
						Environment.CurrentDirectory = baseDir;
						path = Path.GetFullPath(copyTo.Location);
					}
					finally
					{
						Environment.CurrentDirectory = currentDir;
					}
				}
			}
			return Path.Combine(path, fileObject.BlobPart.GetPropertyValue<string>("FileName"));
		}

		/// <summary>
		/// Returns the folder property even when it is null, which GetExtractPath treats as the
		/// default location; generators without a mapping return false.
		/// </summary>
		public static bool ExtractForGenerator(WikiFileKBObject fileObject, GeneratorType currentGeneratorType, out DirectoryType copyTo)
		{
			var props = GetExtractPropertiesForGenerator(currentGeneratorType);
			string propNameExtract = props.extractProp;
			string propNameFolder = props.folderProp;

			if (propNameExtract != null && fileObject.GetPropertyValue<bool>(propNameExtract))
			{
				copyTo = fileObject.GetPropertyValue<DirectoryType>(propNameFolder);
				return true;
			}

			copyTo = null;
			return false;
		}

		/// <summary>
		/// Unknown generators map to (null, null).
		/// </summary>
		private static (string extractProp, string folderProp) GetExtractPropertiesForGenerator(GeneratorType generatorType)
		{
			switch (generatorType)
			{
				case GeneratorType.JavaWin:
				case GeneratorType.JavaWeb:
					return ("JavaExtract", "JavaExtractFolder");

				case GeneratorType.CSharpWeb:
				case GeneratorType.CSharpWin:
				case GeneratorType.CSharpCompact:
					return ("NetExtract", "NetExtractFolder");

				case GeneratorType.ObjectiveC:
				case GeneratorType.Swift:
					return ("IOSExtract", "iOSExtractFolder");

				case GeneratorType.Android:
					return ("AndroidExtract", "AndroidExtractFolder");

				case GeneratorType.NetCore:
					return ("NetCoreExtract", "NetCoreExtractFolder");

				default:
					return (null, null);
			}
		}
	}
}
