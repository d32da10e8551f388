/*
 * Looks up a string value under the MSDeploy registry keys, probing locations in a fixed order and
 * returning the first non-blank value, or an empty string when none is found.
 */
using Microsoft.Win32;
using System;

namespace EldeRen.AzureDeploy.Tasks.Helpers
{
    internal class RegistryHelper
    {
        public static string GetMSDeployRegistryPath()
        {
            string[] regValues = { "", "InstallPath" };
            string[] regPaths = { @"SOFTWARE\{0}Microsoft\.NETFramework\AssemblyFolders\MSDeploy",
                                  @"SOFTWARE\{0}Microsoft\IIS Extensions\MSDeploy\3"
                                };
            // Each path is tried first as written and then under Wow6432Node, e.g.
            // "SOFTWARE\Wow6432Node\Microsoft\IIS Extensions\MSDeploy\3"; within a key the default
            // value ("") is read before InstallPath, so at most eight reads happen.
            string[] softwareStyle = { "", @"Wow6432Node\" };
            foreach (string regPath in regPaths)
            {
                foreach (string softwareKey in softwareStyle)
                {
                    using (var hklm64 = Registry.LocalMachine.OpenSubKey(string.Format(regPath, softwareKey)))
                    {
                        if (hklm64 == null)
                        {
                            continue;
                        }

                        foreach (string regValue in regValues)
                        {
                            string val = GetRegStringVal(hklm64, regValue);
                            if (!string.IsNullOrWhiteSpace(val))
                            {
                                return val;
                            }
                        }
                    }
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// Returns null for a missing key, a missing value or a value whose text is empty;
        /// whitespace-only text passes here and is rejected by the caller.
        /// </summary>
        private static string GetRegStringVal(RegistryKey key, string name)
        {
            if (key == null)
            {
                return null;
            }

            var val = key.GetValue(name);
            if (val == null || String.IsNullOrEmpty(val.ToString()))
            {
                return null;
            }
            return val.ToString();
        }
    }
}
