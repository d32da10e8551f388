using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Helpers;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Objects;
using GeneXus.Deploy.MSBuild.Tasks.Helpers;
using GeneXus.Deploy.MSBuild.Tasks.Helpers.CopyProviders;
using Microsoft.Build.Framework;
using Microsoft.Build.Utilities;

namespace GeneXus.Deploy.MSBuild.Tasks
{
	/// <summary>
	/// This task parses KB objects and returns all the files needed for the deployment to work.
	/// </summary>
	public abstract class GetObjectFiles : DeployTask
	{
		internal const string STUB_PREFIX = "a";
		internal const string BC_SUFIX = "_bc";

		#region Input parameters



		/// <summary>
		/// The list of objects to deploy.
		/// </summary>
		[Microsoft.Build.Framework.Required]
		public ITaskItem[] Objects { get; set; }

		/// <summary>
		/// The kb location folder.
		/// </summary>
		[Microsoft.Build.Framework.Required]
		public string EnvironmentPath { get; set; }

		[Microsoft.Build.Framework.Required]
		public int ModelId { get; set; }

		/// <summary>
		/// The deployment unit.
		/// </summary>
		[Microsoft.Build.Framework.Required]
		public string DeploymentUnit { get; set; }

		/// <summary>
		/// Maximum significant name length
		/// </summary>
		[Microsoft.Build.Framework.Required]
		public int SignificantObjNameLen { get; set; }

		/// <summary>
		/// The Package Name.
		/// </summary>
		public string PackageName { get; set; }

		/// <summary>
		/// Generate Container objects
		/// </summary>
		public bool IsCMD { get; set; }

		/// <summary>
		/// Generate WEB UI objects
		/// </summary>
		public bool IsWEBUI { get; set; }

		public bool Incremental { get; set; }
		public bool SourceFiles { get; set; }

        internal IFileProvider FileProvider { get; set; }

        


		#endregion

		private string stateFilePrefix;
		internal string StateFilePrefix
		{
			get
			{
				if (stateFilePrefix == null)
				{
					// Cached on first use, so GeneratorId and ModelId must be set before this is
					// read; for example, generator 15 and model 2 give "state15_2_".
					stateFilePrefix = string.Format("state{0}_{1}_", GeneratorId, ModelId);
				}
				return stateFilePrefix;
			}
		}

		internal const string StateFileExtension = ".ari";
		private string stateFilesPath;
		internal string StateFilesPath
		{
			get
			{
				if (stateFilesPath == null)
				{
					stateFilesPath = Path.Combine(EnvironmentPath, "state");
				}
				return stateFilesPath;
			}
		}

		/// <summary>
		/// True/false whether the deployment unit needs PDF libraries
		/// </summary>
		[Microsoft.Build.Framework.Output]
		public bool PDFSupport { get; set; }

		/// <summary>
		/// Holds list of paths to User Control directories required to 
		/// correctly point to remote UC interface during execution
		/// </summary>
		[Microsoft.Build.Framework.Output]
		public string[] UserControlFolders { get; set; }

		/// <summary>
		/// The KB root web directory.
		/// </summary>
		private string m_rootWebPath;
		internal string RootWebPath
		{
			get
			{
				// The cache is tested for null or empty, so an empty value is rebuilt on the next
				// read.
				if (string.IsNullOrEmpty(m_rootWebPath))
				{
					m_rootWebPath = Path.Combine(EnvironmentPath, "web");
				}
				return m_rootWebPath;
			}
		}

		/// <summary>
		/// The deployment KB object files.
		/// </summary>
		[Microsoft.Build.Framework.Output]
		public ITaskItem[] Files { get; set; }

		/// <summary>
		/// The AModule files of the model
		/// </summary>
		[Microsoft.Build.Framework.Output]
		public ITaskItem[] ModuleInfo { get; set; }

		[Microsoft.Build.Framework.Output]
		public bool MailSupport { get; private set; }

		[Microsoft.Build.Framework.Output]
		public bool OfficeSupport { get; private set; }

		[Microsoft.Build.Framework.Output]
		public bool FileSupport { get; private set; }

		[Microsoft.Build.Framework.Output]
		public bool SDNotificationSupport { get; private set; }

		[Microsoft.Build.Framework.Output]
		public bool WebNotificationSupport { get; private set; }

		[Microsoft.Build.Framework.Output]
		public bool CryptoSupport { get; private set; }

		[Microsoft.Build.Framework.Output]
		public bool GeographySupport { get; private set; }

		[Microsoft.Build.Framework.Output]
		public bool SearchableSupport { get; private set; }
		
		[Microsoft.Build.Framework.Output]
		public bool FrontEndSupport { get; set; }

		[Microsoft.Build.Framework.Output]
		public bool ConfigSupport { get; set; }

		[Microsoft.Build.Framework.Output]
		public bool ChatbotSupport { get; set; }

		[Microsoft.Build.Framework.Output]
		public bool GrpcClientSupport { get; set; }

		protected List<ITaskItem> m_auxModules = new List<ITaskItem>();
		private List<string> m_userControls = new List<string>();
		internal List<string> m_bcs = new List<string>();

		#region Execute and Properties Serialization

		/// <summary>
		/// EnvironmentPath is made absolute before InternalExecute so the cached state and web
		/// paths built from it are absolute. Any exception is logged and turns into a false result.
		/// </summary>
		public override bool Execute()
		{
			try
			{
				FileProvider = GetFileProvider();
				EnvironmentPath = Path.GetFullPath(EnvironmentPath);

				return InternalExecute();
			}
			catch (Exception ex)
			{
				Log.LogError(ex.Message);
				ExceptionManager.LogException(ex);
			}
			return false;
		}
        private IFileProvider GetFileProvider()
        {
			if (IsJava)
			{
				if (SourceFiles)
				{
					return new JavaSourceProvider();
				}
				else
				{
					return new JavaBinProvider();
				}
			}
			else
			{
				if (SourceFiles)
				{
					return new NetSourceProvider();
				}
				else
				{
					return new NetBinProvider();
				}
			}
        }

		internal virtual bool InternalExecute()
		{
			Dictionary<string, ITaskItem> items = new Dictionary<string, ITaskItem>();
			if (PackageName == null)
				PackageName = "";
			foreach (var kbObject in Objects)
			{
				IEnumerable<ITaskItem> objectItems = GetObjectItems(kbObject);
				foreach (var currentItem in objectItems)
				{
					string fileName = Path.GetFileName(currentItem.ItemSpec);
					if (IsJava && fileName.Contains('$'))
						currentItem.SetMetadata("AutoGeneratedClass", "true");
					else
						currentItem.SetMetadata("AutoGeneratedClass", "false");
					// Later objects that yield the same path replace the earlier item, so each
					// file is listed once and keeps the metadata of the last object that produced
					// it.
					items[currentItem.ItemSpec] = currentItem;
				}
			}
			Files = new ITaskItem[items.Count];
			items.Values.CopyTo(Files, 0);
			UserControlFolders = m_userControls.ToArray();
			ModuleInfo = m_auxModules.ToArray();

			// We didn't get to know the target generation mode, but we can still make a decision here:
			// If all deployed objects are transactions, then this deployment unit is only Manage and will 
			// use the Front-end
			if (!FrontEndSupport)
				FrontEndSupport = Objects.All((o) => o.IsTransaction());

			// The properties file is written after every object has been read, because the feature
			// flags are OR-ed across all state files.
			SerializeProperties();
			return true;
		}

		private void SerializeProperties()
		{
			string templateName = "GeneXus.Deploy.MSBuild.Tasks.Templates.DeployProps.template";
			string outputFileName = Path.Combine(RootWebPath, DeploymentUnit + ".props");

			Dictionary<string, object> outputItems = new Dictionary<string, object>()
			{
				{ "OfficeSupport", OfficeSupport },
				{ "FrontEndSupport", FrontEndSupport },
				{ "ChatbotSupport", ChatbotSupport },
				{ "ConfigSupport", ConfigSupport },
				{ "SearchableSupport", SearchableSupport},
				{ "GrpcClientSupport", GrpcClientSupport },
				{ "GeographySupport", GeographySupport },
				{ "CryptoSupport", CryptoSupport},
				{ "MailSupport", MailSupport },
				{ "FileSupport", FileSupport },
				{ "SDNotificationSupport", SDNotificationSupport},
				{ "WebNotificationSupport", WebNotificationSupport }
			};

			Helpers.Generator.GenerateFromTemplate(templateName, outputFileName, outputItems, Log, true);
		}

		#endregion

		#region Items related methods

        /// <summary>
        /// Turns every dot except the last one into a directory separator. For example, "a.b.c"
        /// becomes "a\b.c" on Windows. A name with no dot is returned unchanged.
        /// </summary>
        internal string NormalizeModulePath(string original)
        {
            string result = "";
            int lastDot = original.LastIndexOf(".");
            if (lastDot >= 0)
            {
                for (int i = 0; i < original.Length; i++)
                {
                    if (original[i] == '.' && lastDot != i)
                    {
                        result += Path.DirectorySeparatorChar;
                    }
                    else
                    {
                        result += original[i];
                    }
                }
            }
            else
            {
                result = original;
            }
            return result;
        }
		/// <summary>
		/// Sets metadata on the task item to indicate the file will be copied to
		/// the upload directory
		/// </summary>
		/// <param name="sourceItem">Task item representing the object</param>
		/// <returns>An item with upload metadata</returns>
		internal ITaskItem SetUploadSupportToItem(ITaskItem sourceItem)
		{
			sourceItem.SetMetadata("UploadSupport", "true");
			return (sourceItem);
		}

		/// <summary>
		/// Creates a task item representing a KB object file, copying any source item metadata.
		/// </summary>
		/// <param name="sourceItem">Task item representing the source object</param>
		/// <param name="filePath">File path to file to create item for</param>
		/// <returns>Task item representing the file</returns>
		internal ITaskItem CreateFileItem(ITaskItem sourceItem, string filePath)
		{
			TaskItem newItem = new TaskItem(filePath);
			sourceItem.CopyMetadataTo(newItem);


			// Adiconal metadata


			string relativeFile = filePath.Replace(RootModulePath + "\\", "");
			string relativeDir = "";
			if (relativeFile.IndexOf("\\") > -1)
			{
				relativeDir = relativeFile.Substring(0, relativeFile.LastIndexOf("\\"));
			}
			else
			{
				relativeDir = sourceItem.GetMetadata("ModulePath").ToLower();
			}
			// RelativeTargetDir is set only when a folder was found; otherwise the item keeps
			// whatever value it copied from the source object.
			if (!string.IsNullOrEmpty(relativeDir))
			{
				relativeDir = relativeDir.Replace(".", "\\") + "\\";
				newItem.SetMetadata("RelativeTargetDir", relativeDir);
			}
			AfterCreate(newItem);
			return newItem;
		}
		public virtual void AfterCreate(ITaskItem item)
		{
		}

        /// <summary>
        /// Determines whether or not the entity needs a FrontEnd generation
        /// </summary>
        /// <param name="kbObject">GeneXus object</param>
        /// <returns>True/false</returns>
        internal bool NeedsFrontEnd(ITaskItem kbObject)
		{

			return kbObject.IsWebPanel();
		}

        internal virtual bool NeedsConfig(ITaskItem kbObject)
        {
			return true;
        }


        private bool CheckUploadSupport(PrologFile prologFile)
        {
            PrologFact uploadFact = prologFile.GetFact("use_upload_i");
            return (uploadFact != null);
        }
        /// <summary>
        /// The flags are only ever OR-ed, so one state file that uses a feature enables it for the
        /// whole deployment unit.
        /// </summary>
        private void CheckEnableFeatures(PrologFile prologFile, ITaskItem kbObject)
        {
            PDFSupport |= (prologFile.GetFact("is_pdf_i") != null);
            MailSupport |= (prologFile.GetFact("use_mail_i") != null);
            OfficeSupport |= (prologFile.GetFact("use_office_i") != null);
            FileSupport |= (prologFile.GetFact("use_file_i") != null);
            GeographySupport |= (prologFile.GetFact("use_geography_i") != null);
            SDNotificationSupport |= (prologFile.GetFact("use_notification_i") != null);


            bool externalObjectProgress = false;
            PrologFact useEOFact = prologFile.GetFact("use_external_object_i");
            if (useEOFact != null)
            {
                // The Progress external object also needs web notification support, so its use
                // counts the same as a direct web notification fact.
                if (useEOFact.Parameters.Contains("'GeneXus\\Common\\UI\\Progress'"))
                {
                    externalObjectProgress = true;
                }
            }
            WebNotificationSupport |= (prologFile.GetFact("use_web_notification_i") != null) || externalObjectProgress;


            CryptoSupport |= (prologFile.GetFact("use_crypto_i") != null);
            SearchableSupport |= (prologFile.GetFact("is_searchable_i") != null);
            GrpcClientSupport |= (prologFile.GetFact("is_grpc_client_support_i") != null);
            FrontEndSupport |= NeedsFrontEnd(kbObject);
            ConfigSupport |= NeedsConfig(kbObject);


        }

		/// <summary>
		/// Gets items for Struct/SDT Interfaces.
		/// </summary>
		/// <param name="kbObject">GeneXus object</param>
		/// <returns>Enumeration of items for interface files</returns>
		public virtual IEnumerable<ITaskItem> ResolveInterfaces(ITaskItem kbObject)
		{
			yield break;
		}

        protected string GeneratedObjectName(string name)
        {
            return name.ToLower();
        }
		/// <summary>
		/// Yields the Task Items representing all the files needed for the deployment.
		/// </summary>
		private IEnumerable<ITaskItem> GetObjectItems(ITaskItem kbObject)
		{
			string objectType = kbObject.GetMetadata("Type");
			string objectName = GeneratedObjectName(kbObject.GetMetadata("Filename"));

			//avoid sync and receive for DP online when the object for the target generation mode is 'Offline'
			if (objectType == "DataProvider" && kbObject.AvoidSyncReceive())
				yield break;

			if (kbObject.OfflineSupport() && !kbObject.OnlineSupport() && objectType != "Transaction")
				yield break;

			foreach (ITaskItem eachItem in this.ResolveInterfaces(kbObject))
				yield return eachItem;

			// Resolve procedure state files
			foreach (string stateFilePath in GetStateFilePaths(kbObject))
			{
				// A state file that cannot be parsed, or that has no dependency fact, stops the
				// whole task. A missing state file only raises a warning.
				PrologFile prologFile = PrologFile.Parse(stateFilePath, false);
				if (prologFile == null)
					throw new Exception(Tasks.Resources.Messages.FormatCouldNotParseStateFile(stateFilePath, objectType, objectName));

				CheckEnableFeatures(prologFile, kbObject);

				RegisterUserControls(prologFile);
				RegisterModules(kbObject, prologFile);

				// Get generated object, add task item
				PrologFact dependencyFact = prologFile.GetFact("ij_object_dependency");
				if (dependencyFact == null)
					throw new Exception(Tasks.Resources.Messages.FormatCouldNotFindStateDependencies(stateFilePath, objectType, objectName));

				// The first parameter of the dependency fact names the generated file; quotes and
				// spaces around it are trimmed.
				string itemName = GetSafeName(dependencyFact.Parameters[0]);
				var item = CreateFileItem(kbObject,  GetFilePath(kbObject, itemName));

				// This must run before GetAdditionalFiles, because it fills m_bcs, which decides
				// whether a .js file is added.
				SetGeneratorSpecificSupport(kbObject, prologFile, itemName);

                foreach (string file in GetAdditionalFiles(item, itemName, prologFile))
                {
                    var additionalItem = CreateFileItem(kbObject, GetFilePath(file));
					// Support files get the same upload flag as the main item when the state file
					// uses upload.
					if (CheckUploadSupport(prologFile))
                    {
                        SetUploadSupportToItem(additionalItem);
                    }

                    yield return additionalItem;
                }

                if (CheckUploadSupport(prologFile))
				{
					SetUploadSupportToItem(item);
				}

				// Additional files are always yielded; only the main file can be filtered out by a
				// subclass.
				if (IsReturnable(item) )
				{
					yield return item;
				}

			}
		}
		public virtual void RegisterGeneratorSpecificModules(string name, string value, ITaskItem kbObject, PrologFact moduleInfo)
		{
        }
        private void RegisterModules(ITaskItem kbObject, PrologFile prologFile)
		{
			foreach (PrologFact moduleInfo in prologFile.GetFacts("module_info_i"))
			{
				// Only facts with exactly three parameters are used; the second and third become
				// the name and the value, with their quotes removed.
				if (moduleInfo.Parameters.Count == 3)
				{
					string moduleName = moduleInfo.Parameters[1].Replace("'", "");
					string moduleValue = moduleInfo.Parameters[2].Replace("'", "");
					string identity = moduleName + ":" + moduleValue;
					// Duplicates are found by Identity, which is "name:value", so each module is
					// registered once across all objects.
					if (!m_auxModules.Any(m => m.GetMetadata("Identity") == identity))
					{
						TaskItem item = new TaskItem(identity);
						kbObject.CopyMetadataTo(item);
						item.SetMetadata("Name", moduleName);
						item.SetMetadata("Value", moduleValue);
						m_auxModules.Add(item);
						RegisterGeneratorSpecificModules(moduleName, moduleValue, kbObject, moduleInfo);
					}
				}

			}
		}

		private void AddEOSupport(string externalObjectName)
		{
			WebNotificationSupport |= (externalObjectName == "GeneXus\\Server\\Socket");
			WebNotificationSupport |= (externalObjectName == "GeneXus\\Common\\UI\\Progress");
			SDNotificationSupport |= (externalObjectName == "GeneXus\\SD\\Notifications\\RemoteNotifications");
		}

		private void RegisterUserControls(PrologFile prologFile)
		{
			foreach (PrologFact ucDirectory in prologFile.GetFacts("ij_usercontrol_directory_i"))
			{
				string location = ucDirectory.Parameters[0].Replace("'", "");
				if (!m_userControls.Contains(location))
					m_userControls.Add(location);
				// DashboardViewer also needs the QueryViewer folder, so it is added alongside.
				if (location == "DashboardViewer" && !m_userControls.Contains("QueryViewer"))
					m_userControls.Add("QueryViewer");
			}
		}

		internal void SetGeneratorSpecificSupport(ITaskItem kbObject, PrologFile prologFile, string itemName)
		{
			bool hasSilentTransactionFacts = (prologFile.GetFact("has_silent_trn_i") != null);

			// Business components that have a silent transaction fact are not recorded, so they
			// still get a .js file.
			if (kbObject.IsBC() && !hasSilentTransactionFacts)
			{
				string bcName = itemName;
				if (!m_bcs.Contains(bcName))
					m_bcs.Add(bcName);
			}

            SetGeneratorSpecificSupport(kbObject, prologFile);
        }
		public virtual void SetGeneratorSpecificSupport(ITaskItem kbObject, PrologFile prologFile)
		{
            
        }
		public virtual IEnumerable<string> GetAdditionalFiles(ITaskItem item, string itemName, PrologFile state)
        {
            // Both backslash and dotted forms are checked because the recorded BC name may use
            // either separator.
            if (IsWEBUI && !m_bcs.Contains(itemName) && !m_bcs.Contains(itemName.Replace("\\", ".")) && item.IncludeJs())
            {
                yield return itemName + ".js";
            }
        }

		public string GetSafeName(string className)
		{
			// Only spaces, single quotes and double quotes are trimmed, and only from the ends.
			const string exclude = " \'\"";
			return className.Trim(exclude.ToCharArray());
		}

		#endregion

		#region State files

		/// <summary>
		/// Get the path of the state file from a GeneXus object.
		/// </summary>
		/// <param name="item">The GeneXus object</param>
		/// <returns>The path for the state file</returns>
		private IEnumerable<string> GetStateFilePaths(ITaskItem item)
		{
			string itemName = item.ItemSpec;
			string itemType = item.GetMetadata("Type");
			// The module path is lowercased and any trailing backslash removed, then a dot is
			// appended, so "Mod\" becomes "mod.", and an empty path stays empty.
			string modulePath = item.GetMetadata("ModulePath").ToLower();
			modulePath = modulePath.TrimEnd(new char[] { '\\' });
			if (modulePath.Length > 0)
				modulePath += ".";

			foreach (string name in GetStateFileItemNames(item))
			{
				string path = GetStateFullPath(modulePath ,name);
				// A missing state file is logged and skipped, so the object can still give files
				// from its other state files.
				if (!File.Exists(path))
				{
					Log.LogWarning(Tasks.Resources.Messages.FormatCouldNotFindStateFile(path, itemType, itemName));
					continue;
				}

				yield return path;
			}
		}

		public abstract string GetStateFullPath(string moduleName, string fileName);
		public abstract string  GetFilePath(ITaskItem main, string name);
		public abstract string GetFilePath(string name);
		public abstract string GeneratorFileName(string name);

		internal abstract string RootModulePath { get; }

		public virtual bool IsReturnable(ITaskItem newItemTask)
		{
			return true;
		}
		
		public virtual bool StubReplacesBaseName()
		{
			return false;
		}

		/// <summary>
		/// Gets the significant name of a KBObject.
		/// </summary>
		/// <remarks>
		/// <para>The significant name is used to generate the GeneXus objects.</para>
		/// </remarks>
		/// <param name="significantObjNameLen">The length of the significant name.</param>
		/// <param name="name">The name of the GeneXus object.</param>
		/// <returns>The significant name of the GeneXus object.</returns>
		private string GetSignificantName(int significantObjNameLen, string name)
		{
			// Names longer than the limit are cut; null or empty names are returned as they are.
			if (!String.IsNullOrEmpty(name) && name.Length > significantObjNameLen)
				return name.Substring(0, significantObjNameLen);

			return name;
		}

		/// <summary>
		/// Yields the State File items for a GeneXus object.
		/// </summary>
		/// <param name="item">The Task Item representing a GeneXus object.</param>
		/// <returns>Enumerable of the State File items.</returns>
		private IEnumerable<string> GetStateFileItemNames(ITaskItem item)
		{
			string itemName = GetSignificantName(this.SignificantObjNameLen, item.ItemSpec);
			bool hasStub = item.HasStub();

			if (!item.AvoidGeneration())
			{
				// The base name is skipped when a stub replaces it. Transactions use the base name
				// only for web UI.
				if (!(hasStub && StubReplacesBaseName()))
				{
					if (!item.IsTransaction() || IsWEBUI)
						yield return itemName;					
				}

				if (hasStub)
					yield return STUB_PREFIX + itemName;
			}

			// Business components are listed even when generation is avoided.
			if (item.IsBC())
				yield return itemName + BC_SUFIX;
		}
        #endregion
    }

}
