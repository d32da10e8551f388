/*
 * Extracts one named connection string from an XML config file and writes its inner provider
 * connection string to an output file. Main takes the output path, and StorageConfig tries two
 * config files in order. SaveConnectionStringInfoFromConfigFile loads the XML, picks the matching
 * entry and uses SplitAtSemicolonSV's regex matches to pull out the quoted inner part.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml.Linq;

namespace GetOldConnectionStrings
{
    internal class GetOldConnectionStrings
    {
        private const string NAME = "name";
        private const string NAME_VALUE = "DorveLiaStorageEntities";
        private const string CONNECTION_STRINGS = "connectionStrings";
        private const string CONNECTION_STRING = "connectionString";

        static int Main(string[] args)
        {
            if (args.Count() < 1)
            {
                Console.WriteLine("Invalid number of parameters, expected outputfile");
                return 1;
            }
            string sOutputFile = args[0];
            GetOldConnectionStrings app = new GetOldConnectionStrings();
            app.StorageConfig(sOutputFile);
            // Returns 0 even when neither config file yields an entry; only the console messages
            // report that.
            return 0;
        }

        /// <summary>
        /// Tries web.config first and reads Bin\valsavia.exe.config only when the first file yields no
        /// matching entry or throws.
        /// </summary>
        public void StorageConfig(string outputfile)
        {
            bool rc;
            string connectionString = "";
            // Both paths are relative to the current working directory, not to the executable's
            // location.
            string appPath = ".";
            string webConfigPath = Path.Combine(appPath, "web.config");
            string valsaviaConfigPath = Path.Combine(appPath, "Bin\\valsavia.exe.config");
            Console.WriteLine("Start  GetWebConfig");
            // connectionString is passed by value, so it stays empty here; the extracted value
            // reaches only the output file.
            rc = SaveConnectionStringInfoFromConfigFile(webConfigPath, connectionString, outputfile);
            Console.WriteLine("End of GetWebConfig [Return {0}]", rc);
            if (!rc)
            {
                Console.WriteLine("Start  GetValsaviaConfig");
                rc = SaveConnectionStringInfoFromConfigFile(valsaviaConfigPath, connectionString, outputfile);
                Console.WriteLine("End of GetValsaviaConfig [Return {0}]", rc);
            }
        }

        private bool SaveConnectionStringInfoFromConfigFile(string filePath, string connectionString, string outputfile)
        {
            var found = false;
            try
            {
                if (!File.Exists(filePath))
                {
                    throw new FileNotFoundException(String.Format("Could not find config file at {0}", filePath), filePath);
                }
                // A file with no connectionStrings element under the root throws here, and the
                // catch turns that into a false result.
                foreach (XElement e in XDocument.Load(filePath).Root.Element(CONNECTION_STRINGS).Elements())
                {
                    // Every entry with the matching name is processed, so if several exist, the
                    // last one's value is the one written.
                    if (e.Attribute(NAME) != null && e.Attribute(NAME).Value == NAME_VALUE)
                    {
                        if (e.Attribute(CONNECTION_STRING) != null && e.Attribute(CONNECTION_STRING).Value != null)
                        {
                            Console.WriteLine("{0} '{1}'", CONNECTION_STRING, e.Attribute(CONNECTION_STRING).Value);
                            connectionString = e.Attribute(CONNECTION_STRING).Value;
                            // If no key starts with provider connection string, the whole
                            // attribute value is kept and written.
                            foreach (Match match in SplitAtSemicolonSV(connectionString))
                            {
                                // Keys are compared case-insensitively by prefix. For
                                // provider=P;provider connection string="a=1;b=2", the second
                                // match yields a=1;b=2.
                                if (match.Groups.Count == 3 && match.Groups[1].Value.StartsWith(@"provider connection string", true, new CultureInfo(CultureInfo.InvariantCulture.LCID)))
                                {
                                    // Removes every leading and trailing quote; doubled quotes
                                    // inside the value are kept.
                                    connectionString = match.Groups[2].Value.TrimStart('"').TrimEnd('"');
                                    break;
                                }
                            }
                        }
                        // Set even when the connectionString attribute is absent, in which case an
                        // earlier entry's value or an empty string is written.
                        found = true;
                    }
                }
                if (found)
                    File.WriteAllText(outputfile, connectionString, Encoding.UTF8);
                else
                    Console.WriteLine("Warning: ConnectionString at '{0}' not found", filePath);
                return found;
            }
            catch (Exception ex)
            {
                Console.WriteLine("Error while updating: {0}: '{1}'", filePath, ex);
                // A failure after found is set, such as the output write failing, still returns
                // true, so StorageConfig skips the fallback file.
                return found;
            }
        }

        public IEnumerable<Match> SplitAtSemicolonSV(string input)
        {
            // Group 1 is a key of letters and spaces; group 2 is a double-quoted value that may
            // hold semicolons and doubled quotes, or else the text up to the next semicolon.
            var splitAtColonRegEx = new Regex(@"(?:^|;)([a-zA-Z ]+)=(""(?:[^""]+|"""")*""|[^;]*)", RegexOptions.Compiled);

            foreach (Match match in splitAtColonRegEx.Matches(input))
            { 
                yield return match;
            }
        }
    }
}
