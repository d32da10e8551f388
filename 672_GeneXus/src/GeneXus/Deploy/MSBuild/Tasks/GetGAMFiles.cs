/*
 * Builds the list of GAM library files, already present under WebPath, that a deploy must include,
 * and hands it to MSBuild through the Files output. Execute takes one of two routes. With
 * IntegrateSecurity set, AddFullPlatform finds the Platform.xml descriptor matching GeneratorId
 * and DBMSType and turns its FilesToCopy entries into paths. It also fills ApiFiles from a
 * GAMAPI.targets file beside that descriptor, then adds the GAM module files. Otherwise, with
 * WorkflowEnabled set, a fixed Java or .NET list is added. A missing file, no matching platform or
 * neither flag set makes Execute log the error and return false.
 */
using Microsoft.Build.Framework;

using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using Jalnora.Common.Exceptions;
using GeneXus.Deploy.MSBuild.Tasks.Resources;

namespace GeneXus.Deploy.MSBuild.Tasks
{
	using Messages = GeneXus.Deploy.MSBuild.Tasks.Resources.Messages; // GeneXus.Messages (the runtime's namespace) would hide it
	public class GetGAMFiles : DeployTask
	{
		/// <summary>
		/// Bare file names, taken after the directory part is stripped from a FilesToCopy entry,
		/// that are never added; the HashSet uses the default comparer, so matching is
		/// case-sensitive.
		/// </summary>
		private HashSet<string> m_exclude = new HashSet<string> { "GAM_Backend.zip", "GAMAPI.zip" };
		private const string WILDCARD = "*";
		private const string GAM_API_TARGETS = "GAMAPI.targets";

		#region -- External params

		[Required]
		public string WebPath { get; set; }

		[Required]
		public int DBMSType { get; set; }

		[Required]
		public string GenexusDir { get; set; }

		[Output]
		public ITaskItem[] Files { get; set; }

		[Output]
		public ITaskItem[] ApiFiles { get; set; }


		public bool IntegrateSecurity { get; set; } = default;

		public bool WorkflowEnabled { get; set; } = default;

		#endregion

		#region Library files

		/// <summary>
		/// Names containing "*" are patterns that AddHardCodedFiles resolves against the target
		/// directory.
		/// </summary>
		private string[] WF_JAVA = new string[] { "jalnora.security.saml.jar", "genexus.security-*.jar", "GAMTOTPAuthenticator.jar", "GAMCryptography.jar", "GAMDynamicCall.jar" };
		private string[] WF_NET = new string[] { "GeneXus.Security.dll", "GeneXus.Security.API.Common.dll", "Jalnora.Security.API.Cryptography.dll" };

		private string[] GAM_MODULES_NET = new string[] { "GeneXus.dll", "GeneXusSecurity.dll", "GeneXusSecurityCommon.dll" };
		private string[] GAM_MODULES_JAVA = new string[] { "GeneXus.jar", "GeneXusSecurity.jar", "GeneXusSecurityCommon.jar" };
		#endregion

		/// <summary>
		/// Subfolder of WebPath where the hard-coded libraries and the GAMAPI deployed files are
		/// expected to be.
		/// </summary>
		private string PlatformTarget => IsJava ? "GAMLibraries" : "bin";
		private string ModulesTarget => IsJava ? "modules" : "bin";

		public override bool Execute() {
			bool result = true;
			bool isValidPlatform = false;
			try {
				List<ITaskItem> items = new List<ITaskItem>();


				// IntegrateSecurity wins when both flags are set; with neither set,
				// isValidPlatform stays false and the task fails.
				if (IntegrateSecurity) {
					isValidPlatform = AddFullPlatform(items);
				}
				else if (WorkflowEnabled) {
					isValidPlatform = AddHardCodedFiles(GetLibs(), items, PlatformTarget);
				}
				
				if (!isValidPlatform) {
					throw new InvalidDataException(Messages.InvalidGAMPlatform);
				}

				// Files is only assigned once every path has been found, but ApiFiles may already
				// have been set when a later check throws.
				Files = items.ToArray();
			}
			catch (Exception ex) {
				result = false;
				Log.LogError(ex.Message);
				ExceptionManager.LogException(ex);
			}
			return result;
		}

		/// <summary>
		/// For each name it checks WebPath\directory\name. For a wildcard name the path becomes the
		/// last entry Directory.GetFiles returns. With no match the path keeps the literal "*",
		/// fails File.Exists and throws, so a true result only means no file was missing.
		/// </summary>
		private bool AddHardCodedFiles(string[] files, List<ITaskItem> list, string directory) {
			foreach (string file in files) {
				string itemPath = Path.Combine(WebPath, directory, file);
				if (file.Contains(WILDCARD)) {
					string[] matchingFiles = Directory.GetFiles(Path.Combine(WebPath, directory), file);
					foreach (string matchingFile in matchingFiles) {
						itemPath = matchingFile;
					}
				}

				if (!File.Exists(itemPath)) {
					throw new FileNotFoundException(Messages.FormatCouldNotFindGAMLibrary(itemPath), itemPath);
				}

				ITaskItem item = new Microsoft.Build.Utilities.TaskItem(itemPath);

				list.Add(item);
			}

			return true;
		}

		/// <summary>
		/// ApiFiles is left untouched when the matched platform folder has no GAMAPI.targets.
		/// </summary>
		private void GetGAMAPIPlatform(string directory) {
			string gamAPITargetsFile = Path.Combine(directory, GAM_API_TARGETS);
			if(File.Exists(gamAPITargetsFile)) {
				string gamAPIContent = File.ReadAllText(gamAPITargetsFile);
				ApiFiles = GetGAMAPIDeployedFiles(gamAPIContent)?.ToArray();
			}
		}

		/// <summary>
		/// Reads every DeployedFile element in the MSBuild 2003 namespace, keeps only the file name
		/// of its Include and re-roots it under WebPath\PlatformTarget, for example Include
		/// "lib\x.dll" becomes WebPath\bin\x.dll on .NET; existence is not checked here.
		/// </summary>
		private List<ITaskItem> GetGAMAPIDeployedFiles(string xmlContent) {
			XNamespace xmlns = "http://schemas.microsoft.com/developer/msbuild/2003";
			var targetFiles = from deployedFile in XDocument.Parse(xmlContent).Descendants(xmlns + "DeployedFile")
							  select new Microsoft.Build.Utilities.TaskItem(Path.Combine(WebPath, PlatformTarget, Path.GetFileName(deployedFile.Attribute("Include")?.Value)));
			return targetFiles?.ToList<ITaskItem>();
		}

		private bool AddFullPlatform(List<ITaskItem> list) {
			bool platformFound = false;
			// Searches every subfolder for descriptors; the first one matching both numbers is
			// used and the loop then breaks.
			string[] files = Directory.GetFiles(Path.Combine(GenexusDir, "Library", "GAM", "Platforms"), "Platform.xml", SearchOption.AllDirectories);
			foreach (string file in files) {
				XmlDocument document = new XmlDocument();
				document.Load(file);

				// A descriptor that lacks either node or holds a non-numeric value throws here and
				// fails the whole task.
				if (Int32.Parse(document.DocumentElement.SelectSingleNode("/PlatformDescriptor/ModelProperties/GeneratorType").InnerText) == GeneratorId &&
					Int32.Parse(document.DocumentElement.SelectSingleNode("/PlatformDescriptor/ModelProperties/DbmsType").InnerText) == DBMSType) {
					platformFound = true;
					FileInfo fileInfo = new FileInfo(file);
					string directory = fileInfo.DirectoryName;
					XmlNode nodeList = document.DocumentElement.SelectSingleNode("/PlatformDescriptor/FilesToCopy");
					// get GAMAPI platform deployed files
					GetGAMAPIPlatform(directory);
					foreach (XmlNode filesToCopy in nodeList.ChildNodes) {
						string target = filesToCopy.Attributes["target"].InnerText;
						string file2copy = filesToCopy.Attributes["file"].InnerText;

						List<string> dirs = new List<string>();
						// Splits the file attribute on backslashes, so "lib\sub\a*.jar" gives dirs
						// [lib, sub] and file2copy "a*.jar".
						int pos = file2copy.IndexOf("\\");

						while (pos >= 0) {
							string pathSegment = file2copy.Substring(0, pos);
							dirs.Add(pathSegment);
							file2copy = file2copy.Substring(pos + 1);
							pos = file2copy.IndexOf("\\");
						}
						if (!m_exclude.Contains(file2copy)) {
							if (file2copy.Contains(WILDCARD)) {
								// Wildcards are expanded against the descriptor's own folder, but
								// each match is then expected to exist under WebPath\target with
								// the same name.
								string[] matchingFiles = Directory.GetFiles(Path.Combine(directory, string.Join("\\",dirs)), file2copy);
								foreach (string matchingFile in matchingFiles) {
									FileInfo fileInfo3 = new FileInfo(matchingFile);
									string itemPath3 = Path.Combine(WebPath, target, fileInfo3.Name);
									if (!File.Exists(itemPath3)) {
										throw new FileNotFoundException(Messages.FormatCouldNotFindGAMLibrary(itemPath3), itemPath3);
									}
									ITaskItem item3 = new Microsoft.Build.Utilities.TaskItem(itemPath3);
									list.Add(item3);
								}
							}
							else {
								string itemPath2 = Path.Combine(WebPath, target, file2copy);
								if (!File.Exists(itemPath2)) {
									throw new FileNotFoundException(Messages.FormatCouldNotFindGAMLibrary(itemPath2), itemPath2);
								}
								ITaskItem item2 = new Microsoft.Build.Utilities.TaskItem(itemPath2);
								list.Add(item2);
							}
						}
					}
					break;
				}
			}

			// Modules are added even when no platform matched, so a missing module throws before
			// the platform check in Execute is reached.
			AddHardCodedFiles(GetGAMModules(), list, ModulesTarget);

			return platformFound;
		}

		private string[] GetGAMModules() {
			return IsJava ? GAM_MODULES_JAVA : GAM_MODULES_NET;
		}

		private string[] GetLibs()
		{
			return IsJava ? WF_JAVA : WF_NET;
		}
	}
}
