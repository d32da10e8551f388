/*
 * Points the backend design-system CSS files at a style sheet. Every file matching the given name
 * under the resources folder, searched recursively, gets a customization block between start and
 * end markers. The block holds an @import of the style, or is left empty when no style name is
 * given. A .state file is then stamped with the current time. Each file's failure is reported
 * through the caller's message formatter, and the method goes on with the remaining files.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Tracing;
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace EldeRen.Utils.Backend
{
	internal static class DesignSystemUtils
	{
		internal delegate string OutputFormattedMessage(string text);

		private const string IMPORT_CLAUSE_FORMAT = "/* [gx-style-customization - start] */{0}/* [gx-style-customization - end] */";

		private static readonly Regex REGEX_LAYER_CONTENT = new Regex(@"(?<=@import.*);\W*(?=@layer.*{)");
		/// <summary>
		/// The (\w|\W)* part is greedy, so one match runs from the first start marker to the last
		/// end marker in the file.
		/// </summary>
		private static readonly Regex REGEX_STYLE_CONTENT = new Regex(@"\/\*\s\[gx-style-customization\s-\sstart\]\s\*\/(\w|\W)*\/\*\s\[gx-style-customization\s-\send\]\s\*\/");

		public static bool UpdateStyle(KBModel targetModel, string backendResourcesPath, string backendStyleFilename, string backendStateFilename, string kbStyleName, OutputFormattedMessage outputFormattedMessage)
		{
			bool success = true;
			foreach (string cssPathname in Directory.GetFiles(backendResourcesPath, backendStyleFilename, SearchOption.AllDirectories))
			{
				try
				{
					string cssContent = File.ReadAllText(cssPathname);
					if (!REGEX_STYLE_CONTENT.IsMatch(cssContent))
					{
						string importClause = Environment.NewLine + string.Format(IMPORT_CLAUSE_FORMAT, string.Empty) + Environment.NewLine + Environment.NewLine;
						// Only the first import/layer boundary is replaced. When there is no such
						// boundary, the empty block is appended at the end of the file.
						if (REGEX_LAYER_CONTENT.IsMatch(cssContent))
							cssContent = REGEX_LAYER_CONTENT.Replace(cssContent, ";" + importClause, 1);
						else
							cssContent += importClause;
					}

					// Calculates relative path to the Resources folder
					string relativePath = cssPathname.Substring(backendResourcesPath.Length + 1);
					int index = relativePath.LastIndexOf(Path.DirectorySeparatorChar);
					// A file directly in the resources folder has no separator, giving index -1,
					// so it gets an empty relative path.
					if (index <= 0)
						relativePath = string.Empty;
					else
						relativePath = relativePath.Substring(0, index + 1);


					// Counts the levels to climb from the CSS file back to the folder above the
					// resources folder. For example, English\GAMDesignSystem.css gives a relative
					// path of English\, a count of 2, and "../../".
					int slashCount = relativePath.Count((c) => c == Path.DirectorySeparatorChar) + 1;

					string dotdot = null;
					while (slashCount-- > 0)
						dotdot += "../";

					string cssKBImportFilename = Path.Combine("Resources", relativePath, kbStyleName + ".css");
					if (kbStyleName == null)
					{
						cssContent = REGEX_STYLE_CONTENT.Replace(cssContent, string.Format(IMPORT_CLAUSE_FORMAT, string.Empty));
					}
					else
					{
						// Separators are turned into '/' for CSS. For example, style Foo in
						// English gives @import "../../Resources/English/Foo.css";
						string cuter = Environment.NewLine + "@import \"" + dotdot + cssKBImportFilename.Replace(Path.DirectorySeparatorChar, '/') + "\";" + Environment.NewLine;
						cssContent = REGEX_STYLE_CONTENT.Replace(cssContent, string.Format(IMPORT_CLAUSE_FORMAT, cuter));
					}

					File.WriteAllText(cssPathname, cssContent, Encoding.UTF8);
					TraceManager.InfoF($"{cssPathname} successfully updated.");
				}
				catch (Exception ex)
				{
					ExceptionManager.LogException(ex);
					CommonServices.Output.AddErrorLine(outputFormattedMessage(cssPathname));
					success = false;
				}
			}
			// Updates the .state file
			try
			{
				// A failure here is logged but does not change the returned result, which reflects
				// only the CSS files.
				File.WriteAllText(backendStateFilename, DateTime.UtcNow.ToString());
				var last = File.GetLastWriteTimeUtc(backendStateFilename);
				// Sets the last modification date and time 
				File.SetLastWriteTimeUtc(backendStateFilename, last.AddSeconds(1));
			}
			catch (Exception ex)
			{
				ExceptionManager.LogException("Cannot update '" + backendStateFilename + "' successfully", ex);
			}
			return success;
		}
	}
}
