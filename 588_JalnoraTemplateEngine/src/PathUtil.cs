/*
 * Resolves the directories the template engine loads from. It reads a fixed registry key under
 * HKEY_LOCAL_MACHINE and falls back to the directory reported by TemplateParserInfo.
 * PrivateBinDirectories joins the add-ins bin directory and the registered parser directories into
 * the semicolon list that AppDomainLoader uses as its private bin path. GetName turns a file name
 * into a name without its extension or dots.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;
using System.IO;
using System.Collections;

namespace Jalnora.TemplateEngine
{
    /// <summary>Utility for manipulate paths</summary>
    public class PathUtil
    {
        /// <summary>
        /// Cache filled by ParserDirectories; it stays empty when nothing is registered, so in that
        /// case the registry is read again on each call.
        /// </summary>
        private static ArrayList m_ParserDirectories = new ArrayList();

        public PathUtil()
        {

        }

        /// <summary>Gets the temporary directory.</summary>
        public static string TemporaryDirectory
        {
            get
            {
                return Path.GetTempPath();
            }
        }

        /// <summary>Gets the add ins directory path.</summary>
        public static string AddInsBinDirectory
        {
            get
            {
                RegistryKey key = Registry.LocalMachine.OpenSubKey(@"Software\JalnoRa\Vallevan\2010");
                // Without the key, or without its AddinsBinPath value, the parser directory is
                // returned; a registry value always comes back ending in a backslash.
                if (key == null)
                {
                    return new TemplateParserInfo().GetTemplateParserDirectory();
                }

                if (key != null)
                {
                    object objPath = key.GetValue("AddinsBinPath");
                    if (objPath != null)
                    {
                        string path = (string)objPath;

                        if (path.EndsWith(@"\"))
                        {
                            return path;
                        }
                        return path + @"\";
                    }
                }
                return new TemplateParserInfo().GetTemplateParserDirectory();
            }
        }

        /// <summary> Gets the add ins directory path. </summary>
        public static string AddInsDataDirectory
        {
            get
            {
                RegistryKey key = Registry.LocalMachine.OpenSubKey(@"Software\JalnoRa\Vallevan\2010");
                // The fallbacks differ: a missing key appends ..\Addins\ to the parser directory,
                // while a key lacking AddinsDataPath appends ..\..\Addins\.
                if (key == null)
                {
                    return new TemplateParserInfo().GetTemplateParserDirectory()+@"..\Addins\";
                }

                if (key != null)
                {
                    object objPath = key.GetValue("AddinsDataPath");
                    if (objPath != null)
                    {
                        string path = (string)objPath;

                        if (path.EndsWith(@"\"))
                        {
                            return path;
                        }
                        return path + @"\";
                    }
                }
                return new TemplateParserInfo().GetTemplateParserDirectory() + @"..\..\Addins\";
            }
        }

        public static string ParserCurrentDirectory
        {
            get
            {
                return new TemplateParserInfo().GetTemplateParserDirectory();
                
            }
        }

        /// <summary>Get a ArrayList with the archives path included.</summary>
        public static ArrayList ParserDirectories
        {
            get
            {
                if (m_ParserDirectories.Count == 0)
                {
                    RegistryKey key = Registry.LocalMachine.OpenSubKey(@"Software\JalnoRa\Vallevan\2010");

                    if (key != null)
                    {
                        // Reads ParserPath1 through ParserPath9 in order and stops at the first
                        // missing value, so a gap hides any later entries.
                        for (int i = 1; i < 10; i++)
                        {
                            object ArchivesPath = key.GetValue("ParserPath" + i.ToString());
                            if (ArchivesPath == null)
                            {
                                break;
                            }
                            m_ParserDirectories.Add((String)ArchivesPath);
                        }
                    }
                }
                // The shared static list itself is returned, so changes a caller makes persist in
                // the cache.
                return m_ParserDirectories;
            }
        }

        /// <summary>Concatenates all paths into a string.</summary>
        public static string PrivateBinDirectories()
        {
            string paths = "";
            // Every entry, the first included, ends in a semicolon, e.g. bin directory "bin\" and
            // parser path "p1" give "bin\;p1;".
            paths = AddInsBinDirectory + ";";
            foreach (string path in ParserDirectories)
            {
                paths += path + ";";
            }
            return paths;
        }

        public static string GetName(string fileName)
        {
            string name = fileName;

            // Only the last extension is cut, then any remaining dots are removed:
            // "My.Template.tpl" becomes "MyTemplate", a name without a dot is returned unchanged,
            // and ".tpl" becomes an empty string.
            int length = name.LastIndexOf(".");
            if (length != -1)
            {
                name = name.Substring(0, length);
            }

            name = name.Replace(".", "");
            return name;
        }

    }
}
