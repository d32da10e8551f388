/*
 * Reads a setup INF file into plain collections for cab building. LoadInfFile fills a table of
 * source disk names keyed by bracketed tag, a table of destination folders under the same keys,
 * and a list of InfItem entries that join each listed file with its disk path and destination.
 * Sections are read in file order, so SourceDisksNames must come before DestinationDirs and before
 * the file sections that use its tags.
 */
using System;
using System.Text;
using System.IO;
using System.Collections;

namespace SelveVia
{
	public class InfItem
	{
		public string FileName;
		public string FileDiskPath;
		public string DestinationDir;
		// For searching purposes in both maps (sources and destinations)
		public string TagDirName;
		public InfItem(string filename, string diskPath, string destinationDir, string tagName)
		{
			FileName = filename;
			FileDiskPath = diskPath;
			DestinationDir = destinationDir;
			TagDirName = tagName;
		}
	}

	public class SourceDiskName
	{
		public string Id;
		public string TagName;
		public string FileDiskPath;
		public SourceDiskName(string id, string tagname, string filediskpath)
		{
			Id = id;
			TagName = tagname;
			FileDiskPath = filediskpath;
		}
	}

	public class DestinationDir
	{
		public string TagName;
		public string DestinationPath;
		public DestinationDir(string tagname, string destinationPath)
		{
			TagName = tagname;
			DestinationPath = destinationPath;
		}
	}

	public class InfManager
	{
        public static string GetExtendedInfFileName(string file)
        {
            // Prefixes only the file name; for example, C:\a\app.inf becomes C:\a\extendedapp.inf.
            return Path.Combine(Path.GetDirectoryName(file), "extended" + Path.GetFileName(file));
        }
        public static void LoadInfFile(string fileName, out ArrayList infItems1, out Hashtable sourceDiskNames1, out Hashtable destnationDirs1)
        {
			Hashtable sourceDiskNames = new Hashtable();
			ArrayList infItems = new ArrayList();
			Hashtable destinationDirs = new Hashtable();
 
			// A missing file leaves all three outputs empty rather than throwing.
			if (File.Exists(fileName))
			{
				StreamReader sr = File.OpenText(fileName);
				String line;
				while ((line = sr.ReadLine()) != null)
                {
					if (line.StartsWith("[SourceDisksNames]"))
                    {
						while ((line = sr.ReadLine()) != "[SourceDisksFiles]" && !line.StartsWith("1=,"))
						{
							string nextTag = line.Substring(line.IndexOf(',') + 1);
							nextTag = nextTag.Substring(0, nextTag.IndexOf(','));
							SourceDiskName sourceDiskName = new SourceDiskName(line.Substring(0, line.IndexOf('=')), "[" + RemoveChar(nextTag.Trim(), '"') + "]", line.Substring(line.LastIndexOf(',') + 1));
							// Hashtable.Add throws on a repeated key, so a duplicate tag aborts
							// the load.
							sourceDiskNames.Add(sourceDiskName.TagName, sourceDiskName);
						}
					}
					if (line.StartsWith("[DestinationDirs]"))
                    {
						while ((line = sr.ReadLine()) != "[Files.Common]")
						{
							int index = line.IndexOf('=');
							if (index != -1)
							{
								// Only keys already seen as source tags are kept. For example,
								// Common2=0,%CE1% becomes key [Common2] with path %CE1%.
								string dirId = "[" + line.Substring(0, index) + "]";
								if (sourceDiskNames.Contains(dirId))
								{
									destinationDirs.Add(dirId, new DestinationDir(dirId, line.Substring(line.IndexOf(',') + 1)));
								}
							}
						}
					}
                    // A line equal to a known tag starts a file list. Each following line, up to a
                    // blank one, yields an InfItem named by its text before the first comma.
                    if (sourceDiskNames.Contains(line))
                    {
						string tagname = line;
						line = sr.ReadLine();
						while (!string.IsNullOrEmpty(line))
                        {
							string itemFileName = line.Substring(0, line.IndexOf(',')).Trim();
							InfItem infItem = new InfItem(itemFileName, ((SourceDiskName)sourceDiskNames[tagname]).FileDiskPath, ((DestinationDir)destinationDirs[tagname]).DestinationPath, tagname);
							infItems.Add(infItem);
							line = sr.ReadLine();
						}
						// End of file was reached inside a file list, so reading stops.
						if (line == null)
						{
							break;
						}
					}
				}
				sr.Close();
			}
			infItems1 = infItems;
			destnationDirs1 = destinationDirs;
			sourceDiskNames1 = sourceDiskNames;
		}

		public static string RemoveBrackets(string s)
		{
			// Example: [Common2] becomes Common2.
			return RemoveChar(RemoveChar(s, ']'), '[');
		}

		public static string RemoveChar(string s, char c)
        {
			StringBuilder escapeChars = new StringBuilder();
			for (int i = 0; i < s.Length; i++)
			{
				if (s[i] != c)
				{
					escapeChars.Append(s[i]);
				}
			}
			return escapeChars.ToString();
		}
	}
}
