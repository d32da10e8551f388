/*
 * Loads a JSON spec file into lists of file names and library names. If the content is not JSON,
 * it falls back to reading the same stream as plain text, with one name per line.
 */
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;

namespace Jalnora.Packages.Nemo.Generator.Common
{
	public class GeneratedFiles
	{
		public List<string> SDTFile { get; set; }
		public List<string> RefFile { get; set; }
		public List<string> RefLibraries { get; set; }

        public GeneratedFiles()
        {
            SDTFile = new List<string>();
            RefFile = new List<string>();
            RefLibraries = new List<string>();
        }

        /// <summary>
        /// The stream is shared by both attempts, so the fallback reads the same file without
        /// reopening it.
        /// </summary>
        public static GeneratedFiles Get(string specFullPath) {
            GeneratedFiles res = null;
            using (FileStream fs = File.OpenRead(specFullPath))
            {
                try
                {
                    DataContractJsonSerializer ser = new DataContractJsonSerializer(typeof(GeneratedFiles));
                    res = (GeneratedFiles)ser.ReadObject(fs);
                }
                catch(SerializationException)
                {
                    res = new GeneratedFiles();
                    //The file is not json format. Old version
                    fs.Position = 0;
                    using (StreamReader sr = new StreamReader(fs))
                    {
                        // The text is split on the platform newline with empty entries dropped.
                        // For example, "A.cs", a blank line, then "B.cs" gives two SDTFile
                        // entries, and RefFile and RefLibraries stay empty.
                        res.SDTFile.AddRange(sr.ReadToEnd().Split(new[] { System.Environment.NewLine }, System.StringSplitOptions.RemoveEmptyEntries));
                    }
                }
            }
            return res;
        }

    }
}
