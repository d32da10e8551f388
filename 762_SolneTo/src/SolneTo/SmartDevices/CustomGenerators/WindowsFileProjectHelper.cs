/*
 * Describes one file for the project template: its path relative to the generation root, its name
 * without extension, whether it is a WinMD reference, and which build item kind its extension maps
 * to.
 */
using System;
using System.IO;
using Antlr4.StringTemplate.Misc;

namespace SolneTo.SmartDevices.CustomGenerators {
    public class WindowsFileProjectHelper {

        public enum ProjectFileType {
            Content = 0,
            PRIResource,
            None
        }

        public string Name { get; private set; }
        public string Hint { get; private set; }
        public bool IsWinMDFile { get; private set; }

        public ProjectFileType FileType { get; private set; }

        public WindowsFileProjectHelper( FileInfo file, string basePath, Func<FileInfo, bool> isReference ) {
            IsWinMDFile = isReference( file );
            // With basePath "C:\out" and file "C:\out\Assets\logo.png", the result is
            // "\Assets\logo.png"; the leading separator is kept.
            Hint = file.FullName.Replace( basePath, "" );
            // Removes the extension text wherever it occurs in the name, so "logo.png" becomes
            // "logo".
            Name = String.IsNullOrEmpty( file.Extension ) ? file.Name : file.Name.Replace( file.Extension, "" );
            FileType = GetFileType( file );
        }

        ProjectFileType GetFileType( FileInfo a ) {
            // Case-sensitive, so ".PRI" or ".TTF" falls through to Content.
            switch ( a.Extension ) {
                case ".pri":
                    return ProjectFileType.PRIResource;
                case ".ttf":
                    return ProjectFileType.None;
                default:
                    return ProjectFileType.Content;
            }
        }

        public override string ToString() {
            return Hint;
        }

    }
}
