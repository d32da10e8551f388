/*
 * Collects the support files that a named service ships for the current generator, so that
 * deployment can copy them. Execute finds the folder GenexusDir\Services\ServiceType\Service and
 * reads its single .service XML file. It takes the SupportFiles node under the Generator entry
 * whose Id equals GeneratorId. Plain File entries and the files inside each listed Directory
 * become target paths under RootModulePath in Files. Entries ending in .gradle go unchanged into
 * CSGradleFilesItem.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml;
using Jalnora.Common.Exceptions;
using GeneXus.Deploy.MSBuild.Tasks.Resources;
using Microsoft.Build.Framework;
using Microsoft.Build.Utilities;

namespace GeneXus.Deploy.MSBuild.Tasks
{
	using Messages = GeneXus.Deploy.MSBuild.Tasks.Resources.Messages; // GeneXus.Messages (the runtime's namespace) would hide it
	/// <summary>
	/// Task that retrieves services files, that are supported by the specified generator
	/// </summary>
	public class GetServicesFiles : DeployTask
	{
		/// <summary>
		/// Separator placed between the quoted .gradle names that are gathered into the string
		/// builder.
		/// </summary>
		private const string DELIMITER = ";";

		/// <summary>
		/// The service type.
		/// </summary>
		[Required]
		public string ServiceType { get; set; }

		/// <summary>
		/// Name of a Java platform subfolder, used under the service directory for Java
		/// WebNotifications and under RootModulePath for files copied from directories.
		/// </summary>
		public string JavaPlaftorm { get; set; }

		/// <summary>
		/// The service name.
		/// </summary>
		[Required]
		public string Service { get; set; }

		/// <summary>
		/// Service files.
		/// </summary>
		[Output]
		public ITaskItem[] Files { get; set; }

		/// <summary>
		///  Gradle Files Item. 
		/// </summary>
		[Output]
		public ITaskItem[] CSGradleFilesItem { get; set; }

		[Required]
		public string RootModulePath { get; set; }
		
		[Required]
		public string GenexusDir { get; set; }

		#region Execute and Properties Serialization

		/// <summary>
		/// Missing service folders, and folders holding zero or several .service files, are thrown
		/// as exceptions; the task logs them and returns false. When the file has no SupportFiles
		/// for this generator, the task returns true and leaves both outputs null.
		/// </summary>
		public override bool Execute()
		{
			bool success = true;
			try
			{
				string serviceDir = Path.Combine(GenexusDir, "Services", ServiceType, Service);
				if (!Directory.Exists(serviceDir))
				{
					throw new DirectoryNotFoundException(Messages.FormatInvalidPath(serviceDir));
				}

				string[] files = Directory.GetFiles(serviceDir, "*.service");
				if (files.Length == 0)
				{
					throw new FileNotFoundException(Messages.FormatServiceFileNotFound(Service, serviceDir));
				}

				if (files.Length > 1)
				{
					throw new Exception(Messages.FormatTooManyServiceFiles(serviceDir));
				}

				string serviceFile = Path.Combine(serviceDir, files[0]);
				XmlDocument serviceXmlFile = new XmlDocument();
				// With no resolver, Load does not fetch external DTDs or entities that the service
				// file references.
				serviceXmlFile.XmlResolver = null;
				serviceXmlFile.Load(serviceFile);


				// The first Generator element anywhere in the document whose Id child equals the
				// numeric GeneratorId is the one used.
				XmlNode supportFilesNode = serviceXmlFile.DocumentElement.SelectSingleNode(string.Format("//Generator[Id={0}]/SupportFiles", GeneratorId));
				if (supportFilesNode != null)
				{
					List<ITaskItem> supportFiles = new List<ITaskItem>();
					List<ITaskItem> gradleFiles = new List<ITaskItem>();
					StringBuilder gradleFilesSB = new StringBuilder();

					foreach (XmlNode file in supportFilesNode.SelectNodes("File"))
					{
						if (!file.FirstChild.Value.EndsWith(".gradle"))
						{
							// The File text must contain '#', and only the part before it is kept.
							// For example, "lib\x.jar#1" becomes RootModulePath\lib\x.jar. If the
							// text has no '#', the exception ends the task as a failure.
							supportFiles.Add(new TaskItem(RootModulePath + "\\" + file.FirstChild.Value.Substring(0, file.FirstChild.Value.IndexOf('#'))));
						}
						else
						{
							gradleFilesSB = gradleFilesSB.Length > 0 ? 
								gradleFilesSB.Append(DELIMITER).Append(String.Format("\"{0}\"",file.FirstChild.Value)) : 
								gradleFilesSB.Append(String.Format("\"{0}\"",file.FirstChild.Value));
							gradleFiles.Add(new TaskItem(file.FirstChild.Value));
						}
					}
					foreach (XmlNode supportDirectoriesNode in supportFilesNode.SelectNodes("Directory"))
					{
						string directory = supportDirectoriesNode.FirstChild.Value;
						// Deploy service files
						string pathToCopyFrom = Path.Combine(serviceDir, directory);
						if (Directory.Exists(pathToCopyFrom))
						{
							// Only Java web notification services read their directory contents
							// from a JavaPlaftorm subfolder of the listed directory.
							if (ServiceType=="WebNotifications" & this.Generator == "Java")
							{
								pathToCopyFrom = Path.Combine(pathToCopyFrom, JavaPlaftorm);
							}
							DirectoryInfo diSource = new DirectoryInfo(pathToCopyFrom);
							foreach (FileInfo fi in diSource.GetFiles())
							{ 
								// Only top-level files are listed, and each keeps just its name.
								// Any non-empty JavaPlaftorm inserts that folder between
								// RootModulePath and the name, whatever the service type.
								string targetPath =  string.IsNullOrEmpty(JavaPlaftorm) ? RootModulePath + "\\" + fi.Name : RootModulePath + "\\" + JavaPlaftorm + "\\" + fi.Name;
								supportFiles.Add(new TaskItem(targetPath));
							}
						} 
					}
					Files = supportFiles.ToArray();
					CSGradleFilesItem = gradleFiles.ToArray();
				}
			}
			catch (Exception ex)
			{
				success = false;
				Log.LogError(ex.Message);
				ExceptionManager.LogException(ex);
			}
			return success;
		}

		#endregion
	}
}
