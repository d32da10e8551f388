/*
 * Rewrites every stylesheet matching backendStyleFilename under backendResourcesPath so that it
 * holds one marked block importing the kbStyleName stylesheet, then touches the state file. If a
 * file lacks the marker pair, the pair goes before the first @layer block that follows an @import
 * line, or else at the end. The block's content is then replaced and the file is saved as UTF-8. A
 * failure on one file is logged, reported through outputFormattedMessage and makes the result
 * false, while the loop carries on.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Tracing;

namespace EldeRen.Utils.Backend
{
    internal static class DesignSystemUtils
    {
        // \n; \n \n@layer cells-colortokens {
        private static readonly Regex REGEX_LAYER_CONTENT = new Regex(@"(?<=@import.*);\W*(?=@layer.*{)");
        // /* [gx-style-customization - start] */Something like @import "../myStyle.css";\n/* [gx-style-customization - end] */
        private static readonly Regex REGEX_STYLE_CONTENT = new Regex(@"\/\*\s\[gx-style-customization\s-\sstart\]\s\*\/(\w|\W)*\/\*\s\[gx-style-customization\s-\send\]\s\*\/");

        private const string IMPORT_CLAUSE_FORMAT = "/* [gx-style-customization - start] */{0}/* [gx-style-customization - end] */";
        public delegate string OutputFormattedMessage(string text);

        public static bool UpdateStyle(KBModel targetModel, string backendResourcesPath, string backendStyleFilename, string backendStateFilename, string kbStyleName, OutputFormattedMessage outputFormattedMessage)
        {
            bool success = true;

            string[] cssFiles = Directory.GetFiles(backendResourcesPath, backendStyleFilename, SearchOption.AllDirectories);

            foreach (string cssFile in cssFiles)
            {
                try
                {
                    string cssContent = File.ReadAllText(cssFile);

                    // (\w|\W)* crosses lines greedily, so a match runs from the first start marker
                    // to the last end marker.
                    if (!REGEX_STYLE_CONTENT.IsMatch(cssContent))
                    {
                        string clause = Environment.NewLine +
                                        string.Format(IMPORT_CLAUSE_FORMAT, string.Empty) + Environment.NewLine + Environment.NewLine;
                        // The semicolon must be on the same line as @import, since the dot stops
                        // at newlines, and must be followed by whitespace and '@layer ... {'.
                        // Count 1 replaces only the first such run: '@import "a.css";', a blank
                        // line, then '@layer x {' gets the empty marker pair between the import
                        // and the layer line.
                        if (REGEX_LAYER_CONTENT.IsMatch(cssContent))
                        {
                            cssContent = REGEX_LAYER_CONTENT.Replace(cssContent, ";" + clause, 1);
                        }
                        else
                        {
                            cssContent += clause;
                        }
                    }

                    //Parent folder e.g. 'Resources','etc...'
                    string parentPath = cssFile.Substring(backendResourcesPath.Length + 1);
                    // Cuts the root-relative path down to its folder, keeping the trailing
                    // separator: root D:\site and file D:\site\Resources\app\main.css give
                    // 'Resources\app\', while a file directly under the root gives an empty
                    // string.
                    int indexLastPath = parentPath.LastIndexOf(Path.DirectorySeparatorChar);
                    if (indexLastPath > 0)
                    {
                        parentPath = parentPath.Substring(0, indexLastPath + 1);
                    }
                    else
                    {
                        parentPath = string.Empty;
                    }

                    // Adds one '../' per separator plus one, so 'Resources\app\' gives '../../../'
                    // and the root case gives '../'; with kbStyleName 'kb' the import reads
                    // '../../../Resources/Resources/app/kb.css'.
                    int nestedLevel = parentPath.Count(c => c == Path.DirectorySeparatorChar) + 1;
                    string ups = null;
                    while (nestedLevel-- > 0)
                    {
                        ups += "../";
                    }
                    string importedRelativePath = Path.Combine("Resources", parentPath, kbStyleName + ".css");
                    // A null kbStyleName empties the block instead of writing an import.
                    if (kbStyleName == null)
                    {
                        cssContent = REGEX_STYLE_CONTENT.Replace(cssContent, string.Format(IMPORT_CLAUSE_FORMAT, string.Empty));
                    }
                    else
                    {
                        string importContent = Environment.NewLine + "@import \"" + ups + importedRelativePath.Replace(Path.DirectorySeparatorChar, '/') + "\";" +
                                               Environment.NewLine;
                        cssContent = REGEX_STYLE_CONTENT.Replace(cssContent, string.Format(IMPORT_CLAUSE_FORMAT, importContent));
                    }
                    File.WriteAllText(cssFile, cssContent, Encoding.UTF8);
                    TraceManager.InfoF($"{cssFile} successfully updated.");
                }
                catch (Exception ex)
                {
                    ExceptionManager.LogException(ex);

                    CommonServices.Output.AddErrorLine(outputFormattedMessage(cssFile));
                    success = false;
                }
            }

            /* No exception should break */
            try
            {
                // Runs even when some files failed; a failure here is only logged and does not
                // change the returned flag.
                File.WriteAllText(backendStateFilename, DateTime.UtcNow.ToString());  //this updates the write date for the *.need-build file
                DateTime writeDate = File.GetLastWriteTimeUtc(backendStateFilename);
                // Moves the stored write time one second past the time the write left.
                File.SetLastWriteTimeUtc(backendStateFilename, writeDate.AddSeconds(1));
            }
            catch (Exception ex)
            {
                ExceptionManager.LogException($"Cannot update '{backendStateFilename}' successfully", ex);
            }

            return success;
        }
    }
}
