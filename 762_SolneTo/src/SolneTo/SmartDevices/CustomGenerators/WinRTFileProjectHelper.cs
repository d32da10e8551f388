/*
 * Describes one generated file for a WinRT project listing. Hint is the path relative to basePath,
 * Name is the file name without its extension, FileType comes from the extension, and IsWinMDFile
 * comes from the caller's predicate.
 */
using System;
using System.IO;

namespace SolneTo.SmartDevices.CustomGenerators
{
    public class WinRTFileProjectHelper
    {
		public enum ProjectFileType
		{
			Content,
			PRIResource,
		}

        public string Name { get; private set; }
		public string Hint { get; private set; }
		public bool IsWinMDFile { get; private set; }
		public ProjectFileType FileType { get; private set; }

		public WinRTFileProjectHelper(FileInfo file, string basePath, Func<FileInfo, bool> isReference)
		{
			this.IsWinMDFile = isReference(file);
			// Removes every occurrence of basePath, so base "C:\gen\" and file "C:\gen\a\b.png"
			// give "a\b.png".
			this.Hint = file.FullName.Replace(basePath, "");
			this.Name = string.IsNullOrEmpty(file.Extension) ? file.Name : file.Name.Replace(file.Extension, "");
			// The extension comparison is case-sensitive, so a differently cased extension is
			// classed as Content.
			this.FileType = file.Extension == StringLookup.ResourceStrings.DXtVX7LAOy(21502) ? ProjectFileType.PRIResource : ProjectFileType.Content;
		}

		public override string ToString()
		{
			return this.Hint;
		}
    }
}
