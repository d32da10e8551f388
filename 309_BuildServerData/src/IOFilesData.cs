/*
 * Packs a folder tree into an in-memory zip byte array and unpacks it into another folder, so
 * files can travel inside a serialized message. LoadFrom fills Data from a folder. ExtractTo reads
 * Data back and writes each entry below the target root. RootFolderName is only stored and
 * serialized here.
 */
using ICSharpCode.SharpZipLib.Core;
using ICSharpCode.SharpZipLib.Zip;
using System;
using System.IO;

namespace BuildServer.Data
{
    [Serializable()]
    public class IOFilesData
    {
        public const string DEFAULT_IO_FOLDER = "SHARED_FOLDER";

        private string m_rootFolderName = DEFAULT_IO_FOLDER;
        public string RootFolderName { get { return m_rootFolderName; } set { m_rootFolderName = value; } }

        public byte[] Data { get; set; }

        public void LoadFrom(string folder)
        {
            // A missing source folder is created first, so zipping it gives an archive of an empty
            // folder instead of failing on a missing path.
            if (!Directory.Exists(folder))
            {
                Directory.CreateDirectory(folder);
            }
            using (var stream = new MemoryStream())
            {
                var zipHelper = new FastZip();
                zipHelper.CreateEmptyDirectories = true;
                // Recursion is on and both filters are empty, so every file and subfolder is
                // included. CreateEmptyDirectories keeps empty subfolders as entries.
                zipHelper.CreateZip(stream, folder, true, string.Empty, string.Empty);
                this.Data = stream.ToArray();
            }
        }

        public void ExtractTo(string folder)
        {
            // A null or empty folder means the current directory. The path is made absolute so the
            // prefix check below compares like with like.
            var root = Path.GetFullPath(string.IsNullOrEmpty(folder) ? "." : folder);
            // The trailing separator makes the prefix check match whole folder names. Without it,
            // root "C:\out" would also accept "C:\outside\x".
            if (!root.EndsWith(Path.DirectorySeparatorChar.ToString()))
            {
                root += Path.DirectorySeparatorChar;
            }
            using (var stream = new MemoryStream(this.Data))
            {
                using (var zipfile = new ZipFile(stream))
                {
                    foreach (ZipEntry entry in zipfile)
                    {
                        // GetFullPath resolves ".." segments in entry names before the check, so
                        // "a/../../x" is tested as the real location it points to.
                        var p = Path.GetFullPath(Path.Combine(root, entry.Name));
                        // The comparison ignores case. The first entry that resolves outside the
                        // root stops extraction with an exception, and files written before it
                        // remain on disk.
                        if (!p.StartsWith(root, StringComparison.OrdinalIgnoreCase))
                        {
                            throw new InvalidDataException("Zip entry is outside the target folder: " + entry.Name);
                        }
                        // Parent folders are created for each file because an archive need not
                        // list directory entries before the files inside them.
                        var dir = Path.GetDirectoryName(p);
                        if (!string.IsNullOrEmpty(dir) && !Directory.Exists(dir))
                        {
                            Directory.CreateDirectory(dir);
                        }

                        // Buffer for StreamUtils.Copy. File.Create overwrites an existing file
                        // with the same path.
                        int size = 4096;
                        byte[] data = new byte[size];
                        using (FileStream streamWriter = File.Create(p))
                        {
                            StreamUtils.Copy(zipfile.GetInputStream(entry), streamWriter, data);
                        }
                    }
                }
            }
        }
    }
}
