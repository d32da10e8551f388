/*
 * Imports a project by running an external converter on the given main file and reading the
 * converter's log for error and warning lines. If no log line marks an error, it imports the
 * produced .xpz package into the model's design model. It then loads a properties XML file, if one
 * is present, into the global workflow properties. The passed output gets a section that opens
 * before any work and closes in the finally block with the final result. Path and conversion
 * failures, and all exception reports, are written to CommonServices.Output instead. Exceptions
 * are logged and rethrown.
 */
using System;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using System.IO;
using Jalnora.Aldanix.Common.Objects;
using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Diagnostics;
using System.Diagnostics;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Helpers.IO;
using Jalnora.Common.Framework;
using Jalnora.Common.Properties;
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Aldanix.Common.Entities;
using Jalnora.Architecture.Common.Cache;
using Jalnora.Architecture.Common.Helpers;
using System.Xml.Schema;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Udm.Framework;
using System.Text.RegularExpressions;
using Jalnora.Aldanix.Utils;

namespace Jalnora.Aldanix.Interop.Aldanix90
{
	public class Aldanix90ProjectImportManager : IImportManager<ImportOptions>
	{
		#region Private members

		/// <summary>
		/// Matches "error:" anywhere in a line, ignoring case. Replace removes every occurrence of
		/// the marker before the line is shown.
		/// </summary>
		static Regex s_ErrorRegex = new Regex("error:",RegexOptions.IgnoreCase);
		static Regex s_WarningRegex = new Regex("warning:",RegexOptions.IgnoreCase);

		#endregion

		#region IImportManager implementation




		/// <summary>
		/// Imports ALDANIX project to the current Process Orchestrator KB
		/// </summary>
		/// <param name="location">Full path to project main file (*.aldanix)</param>
		/// <param name="model">KBModel into which ALDANIX project is imported</param>
		/// <param name="options">Import options</param>
		/// <param name="output">Service to write operation log messages</param>
		/// <returns>True if import is successfull, otherwise false</returns>
		public bool Import(string location, KBModel model, ImportOptions options, IOutputTargetPlus output)
		{
			// The converter runs from a fixed subfolder under the application's startup path, not
			// from the project's folder.
			string sWorkFolder = Path.Combine(PathHelper.StartupPath, @"Packages\Aldanix\Tools\AldanixPrjConverter");

			if (output != null)
				output.StartSection("Import ALDANIX project", Jalnora.Aldanix.Interop.Aldanix90.Resources.Messages.Aldanix90ImportTitle);

			bool result = true;
			try
			{
				if (output != null)
					output.AddLine(Jalnora.Aldanix.Interop.Aldanix90.Resources.Messages.Aldanix90ConvertingProject);

				if(File.Exists(location))
				{
					// Quoting keeps a location that contains spaces together as one argument.
					string[] commands = new string[] { "\"" + location + "\"" };

					// A false return from the converter stops the import with an error message and
					// result false. No log is read in that case.
					if (new ExecHelper().ExecuteCommand(new Dictionary<string,string>(), sWorkFolder, "AldanixPrjConverter.exe", commands))
					{
						FileInfo logFileInfo = new FileInfo(location);
						// Derived paths replace only the last extension: "C:\p\a.b.aldanix" gives
						// "C:\p\a.b_log.log", ".xpz" and "_prop.xml" beside it. A path without a
						// dot makes LastIndexOf return -1 and Substring throw.
						string logFile = logFileInfo.FullName.Substring(0, logFileInfo.FullName.LastIndexOf('.')) + "_log.log";

						// A missing log file does not count as a failure, and the import still
						// goes on to the .xpz step.
						if (File.Exists(logFile))
						{
							string[] allLogLines = File.ReadAllLines(logFile);
							foreach (string s in allLogLines)
							{
								// A line that holds both markers is reported twice, once as an
								// error and once as a warning. Only the error marker fails the
								// import.
								if ( s_ErrorRegex.IsMatch(s))
								{
									result = false;
									if (output != null)
										output.AddErrorLine(s_ErrorRegex.Replace(s, String.Empty));
								}
								if (s_WarningRegex.IsMatch(s))
								{
									if (output != null)
										output.AddWarningLine(s_WarningRegex.Replace(s, String.Empty));
								}
							}
						}										

						// One error line anywhere in the log skips both the package import and the
						// properties file.
						if (result)
						{
							string xpzFile = logFileInfo.FullName.Substring(0, logFileInfo.FullName.LastIndexOf('.')) + ".xpz";
							// This overwrites result. The properties file below is still applied
							// even when ImportFile returns false.
							result = BLServices.KnowledgeManager.ImportFile(xpzFile, model.GetDesignModel(), options);

							string globalPropertiesFile = logFileInfo.FullName.Substring(0, logFileInfo.FullName.LastIndexOf('.')) + "_prop.xml";
							if (File.Exists(globalPropertiesFile))
							{
								var workflowProperties = GlobalWorkflowProperties.GetInstance(model.GetDesignModel());
								string binaryValue = File.ReadAllText(globalPropertiesFile);
								// The file's whole text is handed over as XML. The object is
								// flagged dirty and then saved, in that order.
								workflowProperties.DeserializeFromXml<KMString>(binaryValue);
								workflowProperties.Dirty = true;
								workflowProperties.Save();
							}
						}
					}
					else
					{
						result = false;
						CommonServices.Output.AddErrorLine(Jalnora.Aldanix.Interop.Aldanix90.Resources.Messages.Aldanix90ErrorConvertingProject); 
					}
				}
				else
				{
					result = false;
					// Both this message and the conversion error go to CommonServices.Output, even
					// when no output was passed.
					CommonServices.Output.AddLine(Jalnora.Aldanix.Interop.Aldanix90.Resources.Messages.Failed);
					CommonServices.Output.AddErrorLine(String.Format(Jalnora.Aldanix.Interop.Aldanix90.Resources.Messages.Aldanix90InvalidProjectPath, location));
				}
			}
            catch (Exception e)
            {
				result = false;
                ExceptionManager.LogException(e);

                CommonServices.Output.AddLine("");
                CommonServices.Output.AddErrorLine(Jalnora.Aldanix.Interop.Aldanix90.Resources.Messages.Aldanix90ErrorImportingProject);
                CommonServices.Output.AddErrorLine(e.Message);
                
                // The exception is rethrown after reporting, but the finally block first closes
                // the section with result false.
                throw;
            }
			finally
			{
				if (output != null)
					output.EndSection("Import ALDANIX project", Jalnora.Aldanix.Interop.Aldanix90.Resources.Messages.Aldanix90ImportTitle, result);
			}

			return result;
		}

		/// <summary>
		/// Cancels current operation
		/// </summary>
		public void Cancel()
		{
		}
		#endregion
	}
}
