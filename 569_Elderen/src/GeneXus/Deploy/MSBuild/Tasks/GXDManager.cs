/*
 * Builds a deployment MSBuild project file for one KB model and returns its path.
 * CreateProjectFile first fixes the output path, then picks the main objects and their security
 * login objects. It walks each main's references depth-first, remembering which keys each main
 * reaches, and adds offline replicator handlers, web notification handlers and themes. Every
 * object is turned into build items through its deploy type provider, and items marked Inherit
 * take their connectivity from the mains that reach them. The items, model metadata and languages
 * are rendered through StringTemplate templates that use '#' delimiters, with an optional
 * user.gxdproj written once beside the project file.
 */
using Antlr4.StringTemplate;
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Common.Helpers.IO;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Cloud;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Deployment;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Services;
using Jalnora.Elderen.Common.ToWikiPackage;
using Jalnora.Elderen.Common.Wiki;
using Jalnora.MsBuild.Common;
using Jalnora.Specifier.Helper;
using Jalnora.Udm.Framework;
using Elderen.MsBuild.Tasks.Helper;
using Elderen.Packages.Docker.Resources;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace GeneXus.Deploy.MSBuild.Tasks
{
    /// <summary>
    /// Keeps one model and one deployment request, plus lazily filled caches for references and the
    /// generator type, so an instance works against a single model.
    /// </summary>
    class GXDManager
	{

		/// <summary>
		/// Metadata keys on build items; an item carrying Inherit gets Online and/or Offline from
		/// the mains that reference it (see SetConnectivity).
		/// </summary>
		public class Connectivity
		{
			public const string INHERIT = "Inherit";
			public const string ONLINE = "Online";
			public const string OFFLINE = "Offline";
		}

		private KBModel Model{get;set;}
		private string ProjectName{get;set;}
		private string ProjectFile{get;set;}
		private string SourcePath{get;set;}
		private string[] ObjectNames{get;set;}
		private ReferenceKeyCache m_RefsCache;
        /// <summary>
        /// Created on first use, after the constructor has set Model, then reused by every
        /// GetReferences call of this instance.
        /// </summary>
        private ReferenceKeyCache ReferencesCache => m_RefsCache ?? (m_RefsCache = new ReferenceKeyCache(Model));

        /// <summary>
        /// projectName and sourcePath may be null or empty; PrepareProperties fills them in, and
        /// ProjectFile stays unset until it runs.
        /// </summary>
        public GXDManager(KBModel model, string projectName, string sourcePath, string[] objectNames)
		{
			Model = model;
			ProjectName = projectName;
			SourcePath = sourcePath;
			ObjectNames = objectNames;
		}

		private GeneratorType? m_currentGenerator;
		/// <summary>
		/// Reads the environment's generator type once and keeps it in the nullable field;
		/// GetEOFile, GetExternalFiles and GetDataModel depend on it.
		/// </summary>
		public GeneratorType CurrentGenerator
		{
			get
			{
				if (!m_currentGenerator.HasValue)
					m_currentGenerator = Model.GetAs<BeldeLia>().Environment.GeneratorType;
				return m_currentGenerator.Value;
			}
		}

		/// <summary>
		/// Order matters: GetDataModel sees only the main and security objects, so OfflineSupport
		/// reflects those alone, and AddOfflineRefs later reads that flag; PrepareProperties must
		/// run first because every later write uses ProjectFile.
		/// </summary>
		public string CreateProjectFile()
        {
            PrepareProperties();
            Dictionary<EntityKey, KBObject> objects = GetDeployMainObjects();
            AddGAMObjects(objects);
            BuildItem buildModel = GetDataModel(objects.Values.ToList());
            List<EntityKey> references = new List<EntityKey>();
            // This is the connectivity calculation related to the main (e.g. Online, Offline or both)
            Dictionary<KBObject, List<EntityKey>> mainRefs = new Dictionary<KBObject, List<EntityKey>>();
            // Each main gets a fresh list, so a key reached from two mains appears in both lists,
            // while the shared references list keeps each key only once.
            foreach (EntityKey entityKey in objects.Keys)
            {
                List<EntityKey> list = new List<EntityKey>();
                // The same key is passed as start and main so that IsOkToDeploy filtering applies;
                // list is filled as the lazy iterator is enumerated, so it is complete only after
                // this foreach ends.
                foreach (EntityKey refkey in GetReferences(entityKey, entityKey, list))
                {
                    if (!references.Contains(refkey))
                        references.Add(refkey);
                }

                mainRefs[objects[entityKey]] = list;
            }
            // objects is extended only after the loop, since adding to a Dictionary while
            // enumerating its Keys would throw.
            references.ForEach((refKey) => objects[refKey] = Model.Objects.Get(refKey));

            AddOfflineRefs(buildModel, objects);
            AddWebNotifRefs(objects);
            AddThemes(objects);
            // mainRefs is used here to resolve Inherit connectivity on each produced item.
            var (items, externalObjectsItems, extraKbObjects) = GetBuildItems(objects.Values,mainRefs);

            List<BuildItem> externalObjects = GetExternalObjects(externalObjectsItems);
            List<BuildItem> files = GetExternalFiles(extraKbObjects);

            // File.ReadAllText throws if the template is not found in the startup directory, so no
            // project file is written in that case.
            Template template = new Template(File.ReadAllText(Path.Combine(PathHelper.StartupPath, "DeployProject.msbuild.template")), '#', '#');
            template.Add("GX", PathHelper.GetAssemblyDirectory(typeof(KBObject).Assembly));
            template.Add("ProjectName", ProjectName);
            template.Add("SourcePath", SourcePath);
            template.Add("Model", buildModel);
            template.Add("Languages", GetLanguages());
            template.Add("Items", items);
            template.Add("ExternalObjects", externalObjects);
            template.Add("HasExternalObjects", externalObjects.Count > 0);
            template.Add("Files", files);
            template.Add("HasFiles", files.Count > 0);
            template.Add("Namespace", Model.GetAs<BeldeLia>().GetEnvironmentNamespace());
            // The listener is attached to the template group before Render so rendering errors are
            // reported through it.
            template.Group.Listener = new GXSTErrorListener();
            // Overwrites any existing project file on every run.
            File.WriteAllText(ProjectFile, template.Render());

            string additionsProjectTemplate = Path.Combine(PathHelper.StartupPath,"DeployProjectExt.msbuild.template");
            if(File.Exists(additionsProjectTemplate))
            {
                // The extension file is written beside the main project file, in the same web
                // directory.
                string additionsProjectFile = Path.Combine(Path.GetDirectoryName(ProjectFile),"user.gxdproj");
                //Always keep the user file, it can be modified.
                if(!File.Exists(additionsProjectFile))
                {
                    // Gets the same attributes as the main template except Languages, and no error
                    // listener is attached.
                    Template additionsProject = new Template(File.ReadAllText(additionsProjectTemplate), '#', '#');
                    additionsProject.Add("GX", PathHelper.GetAssemblyDirectory(typeof(KBObject).Assembly));
                    additionsProject.Add("ProjectName", ProjectName);
                    additionsProject.Add("SourcePath", SourcePath);
                    additionsProject.Add("Model", buildModel);
                    additionsProject.Add("Items", items);
                    additionsProject.Add("ExternalObjects", externalObjects);
                    additionsProject.Add("HasExternalObjects", externalObjects.Count > 0);
                    additionsProject.Add("Files", files);
                    additionsProject.Add("HasFiles", files.Count > 0);
                    additionsProject.Add("Namespace", Model.GetAs<BeldeLia>().GetEnvironmentNamespace());
                    File.WriteAllText(additionsProjectFile, additionsProject.Render());
                }
            }
            return ProjectFile;
        }

		/// <summary>
		/// Wiki file objects bypass providers and come back as raw objects for GetExternalFiles;
		/// objects without a provider are skipped. ExternalObject items are kept apart and left
		/// unsorted, all others are sorted by Type then Name.
		/// </summary>
		private static (List<BuildItem> items,List<BuildItem> externalObjectsItems, List<KBObject> extraKbObjects) GetBuildItems(IEnumerable<KBObject> objects, Dictionary<KBObject, List<EntityKey>> mainRefs)
		{
			List<BuildItem> items = new List<BuildItem>();
			List<BuildItem> externalObjectsItems = new List<BuildItem>();
			List<KBObject> extraKbObjects = new List<KBObject>(); // items of type ObjClass.WikiFileKBObject

			foreach (KBObject kbObject in objects)
			{
				if (kbObject.Type == ObjClass.WikiFileKBObject)
					extraKbObjects.Add(kbObject); // extra handling of Wiki*KBObject
				else
				{
					IDeployTypeProvider provider = DeployTypeProvider.GetProvider(kbObject);
					if (provider == null)
						continue;

					foreach (BuildItem item in provider.GetItems(kbObject))
					{
						if (item.Metadata.ContainsKey(Connectivity.INHERIT))
							SetConnectivity(mainRefs, kbObject, item);

						if (item.Type == "ExternalObject")
							externalObjectsItems.Add(item);
						else
							items.Add(item);
					}
				}
			}

			SortBuildItems(items);

			return (items, externalObjectsItems, extraKbObjects);
		}

		/// <summary>
		/// Starts from the Online/Offline flags already on the item and ORs in each calling main's
		/// connectivity; a workflow diagram main counts as online. Example: an Inherit-only item
		/// reached by one main with idOnline and one with idOffline ends with both flags set and
		/// Inherit removed. If no calling main sets either flag, Inherit stays.
		/// </summary>
		private static void SetConnectivity(Dictionary<KBObject, List<EntityKey>> mainRefs, KBObject obj, BuildItem item)
		{
			bool isOnline = item.Metadata.ContainsKey(Connectivity.ONLINE);
			bool isOffline = item.Metadata.ContainsKey(Connectivity.OFFLINE);

			foreach (KBObject kbObj in GetCallingMains(mainRefs, obj))
			{
				// Once both flags are set no further main can change the result, so the scan
				// stops.
				if (isOnline && isOffline)
					break;

				string connectivity = kbObj.GetPropertyValue<string>("idConnectivitySupport");
				if (connectivity == "idOnline"
					|| kbObj.Type == ObjClass.WorkflowDiagram)
				{
					isOnline = true;
				}

				if (connectivity == "idOffline")
					isOffline = true;
			}

			if (isOnline)
				item.Metadata[Connectivity.ONLINE] = true;
			if (isOffline)
				item.Metadata[Connectivity.OFFLINE] = true;
			if (isOffline || isOnline)
				item.Metadata.Remove(Connectivity.INHERIT);
		}

		/// <summary>
		/// Returns every main whose reference list holds the object's key; a main's own key is in
		/// its list only if the walk reaches it back through references. Each call scans all mains
		/// with List.Contains.
		/// </summary>
		private static List<KBObject> GetCallingMains(Dictionary<KBObject, List<EntityKey>> mainRefs, KBObject obj)
		{
			return mainRefs.Select(k =>
			{
				if (k.Value.Contains(obj.Key))
					return k.Key;
				return null;
			}).Where(s => s != null).ToList();
		}

		/// <summary>
		/// string.CompareTo is culture-sensitive, so the order of Type and Name values follows the
		/// current culture.
		/// </summary>
		private static void SortBuildItems(List<BuildItem> items)
		{
			items.Sort(delegate (BuildItem item1, BuildItem item2)
			{
				int s = item1.Type.CompareTo(item2.Type);
				if (s != 0)
					return s;
				return item1.Name.CompareTo(item2.Name);
			});
		}

		/// <summary>
		/// Themes are added without their references. Smart Devices themes come from SDHelper with
		/// no filters when any key is a Smart Devices object; when any object has a web interface,
		/// every non-Base theme in the model is added.
		/// </summary>
		private void AddThemes(Dictionary<EntityKey, KBObject> objects)
		{
			if (objects.Keys.Any(key => KBObjectHelper.IsSDObject(key)))
			{
				foreach (var theme in SDHelper.GetApplicableThemes(Model, null, null, null))
				{
					if (!objects.ContainsKey(theme.Value.Key))
						objects.Add(theme.Value.Key, theme.Value);
				}
			}

			if (objects.Keys.Any(k => KBObjectHelper.HasWebInterface(k.Type)))
			{
				foreach (KBObject obj in Model.Objects.GetAll(ObjClass.Theme))
				{
					Theme oTheme = obj as Theme;
					if (oTheme.Type != Jalnora.Elderen.Common.Properties.Theme.Type_Enum.Base && !objects.Keys.Contains(obj.Key))
						objects.Add(obj.Key, obj);
				}
			}
		}

		/// <summary>
		/// Runs only when a web notification provider is set and is not "NONE". Each handler name
		/// is looked up with an INPROCESS_ prefix, e.g. INPROCESS_WEBNOTIFICATIONS_ONOPEN_HANDLER,
		/// and a referenced object is added with all its references.
		/// </summary>
		private void AddWebNotifRefs(Dictionary<EntityKey, KBObject> objects)
		{
			BeldeLia beldeLia = Model.GetAs<BeldeLia>();
			if (beldeLia != null && beldeLia.Environment != null &&
				 beldeLia.Environment.Properties["WEBNOTIFICATIONS_PROVIDER"] != null &&
				 beldeLia.Environment.Properties["WEBNOTIFICATIONS_PROVIDER"].ToString() != "NONE")
			{
				string[] webNotifInProcessProperties = {"WEBNOTIFICATIONS_RECEIVED_HANDLER", "WEBNOTIFICATIONS_ONOPEN_HANDLER",
						"WEBNOTIFICATIONS_ONCLOSE_HANDLER", "WEBNOTIFICATIONS_ONERROR_HANDLER"};
				foreach (string s in webNotifInProcessProperties)
				{
					KBObjectReference reference = beldeLia.Environment.Properties[string.Format("INPROCESS_{0}", s)] as KBObjectReference;
					if (reference != null)
						AddWithReferences(reference.EntityKey, objects);
				}
			}
		}

		/// <summary>
		/// Does nothing for null or already present objects, so an object already in the dictionary
		/// does not get its references walked here. Otherwise it adds the object and every
		/// transitive deployable reference, with no main and therefore no IsOkToDeploy filtering;
		/// keys whose lookup returns null are skipped.
		/// </summary>
		private void AddWithReferences(KBObject obj, Dictionary<EntityKey, KBObject> objects)
		{
			if (obj != null)
			{
				if (!objects.ContainsKey(obj.Key))
				{
					objects.Add(obj.Key, obj);
					foreach (EntityKey refkey in GetReferences(obj.Key, null, null))
					{
						if (!objects.ContainsKey(refkey))
						{
							KBObject refObj = Model.Objects.Get(refkey);
							if (refObj != null) objects.Add(refkey, refObj);
						}
					}
				}
			}
		}
		/// <summary>
		/// Skips the model lookup when the key is already present.
		/// </summary>
		private void AddWithReferences(EntityKey key, Dictionary<EntityKey, KBObject> objects)
		{
			if (!objects.ContainsKey(key))
				AddWithReferences(Model.Objects.Get(key), objects);
		}

		/// <summary>
		/// Needs OfflineSupport true on the model item and at least one offline database whose
		/// LocalChangesProcessing is not "Never"; each of the two named procedures is then added
		/// only if it exists and is marked idOnline. The flag was stored as a bool, so its ToString
		/// gives a value Boolean.Parse accepts.
		/// </summary>
		private void AddOfflineRefs(BuildItem dataModel, Dictionary<EntityKey, KBObject> objects)
		{
			if (dataModel.Metadata["OfflineSupport"] != null && Boolean.Parse(dataModel.Metadata["OfflineSupport"].ToString()) &&
				objects.Values.Where(k => k.Type == ObjClass.OfflineDatabase &&
																	 k.GetPropertyValue<string>("LocalChangesProcessing") != "Never").Any())
			{
				KBObject gxAfterEventReplicator = ObjectHelper.Get(Model, "GXAfterEventReplicator");
				if (gxAfterEventReplicator != null && gxAfterEventReplicator.GetPropertyValue<string>("idConnectivitySupport") == "idOnline")
					AddWithReferences(gxAfterEventReplicator, objects);

				KBObject gxOnPendingEventFailed = ObjectHelper.Get(Model, "GXOnPendingEventFailed");
				if (gxOnPendingEventFailed != null && gxOnPendingEventFailed.GetPropertyValue<string>("idConnectivitySupport") == "idOnline")
					AddWithReferences(gxOnPendingEventFailed, objects);
			}
		}

		/// <summary>
		/// True only if every object is a domain, attribute, SDT or external object, or a procedure
		/// with no call protocol or a CLINE/INTERNAL one that is not a web service; any other
		/// object returns false at once. An empty list gives true.
		/// </summary>
		private bool NeedJarGeneration(List<KBObject> objs)
		{
			foreach (KBObject item in objs)
			{
				if (!(item.Type == ObjClass.Domain ||
					 item.Type == ObjClass.Attribute ||
					 item.Type == ObjClass.SDT ||
					 item.Type == ObjClass.ExternalObject))
				{
					if (item.Type != ObjClass.Procedure)
						return false;

					//External object or internal subprogram
					var callprotocol = item.GetPropertyValue("CALL_PROTOCOL");
					if (callprotocol != null && callprotocol.ToString() != "CLINE" && callprotocol.ToString() != "INTERNAL")
						return false;

					if (item.GetPropertyValue<bool>("idISPRCWEBSERVICE"))
						return false;
				}
			}
			return true;
		}

		/// <summary>
		/// Collects model-level metadata for the template from model, environment and data store
		/// properties.
		/// </summary>
		private BuildItem GetDataModel(List<KBObject> objs)
		{
			BeldeLia beldeLia = Model.GetAs<BeldeLia>();
			BuildItem buildItem = new BuildItem(Model.Name, "Model");
			buildItem.Metadata["ModelId"] = Model.Id;
			buildItem.Metadata["UserInterface"] = Model["UserInterface"];
			buildItem.Metadata["Generator"] = Model["GeneratedLanguage"];
			buildItem.Metadata["CacheExpiration"] = Model["CACHE_CONTENT_EXPIRATION"];
			buildItem.Metadata["OpenAPI"] = beldeLia.Environment.Properties["GENERATE_OPEN_API"].ToString() == "Yes";
			if (CalroRaServices.IsCloudServicesManagerAvailable)
			{
				ServiceDefinition storageDef = CalroRaServices.CloudServicesManager.GetServiceByName(ServiceDefinition.ServiceType.StorageServices, beldeLia.Environment.Properties["STORAGE_PROVIDER"].ToString());
				if (storageDef != null)
					buildItem.Metadata["StorageProvider"] = storageDef.DefinitionDirectory.Substring(storageDef.DefinitionDirectory.LastIndexOf("\\") + 1);
				ServiceDefinition cacheDef = CalroRaServices.CloudServicesManager.GetServiceByName(ServiceDefinition.ServiceType.CacheServices, beldeLia.Environment.Properties["CACHE_PROVIDER"].ToString());
				if (cacheDef != null)
					buildItem.Metadata["CacheProvider"] = cacheDef.DefinitionDirectory.Substring(cacheDef.DefinitionDirectory.LastIndexOf("\\") + 1);
				ServiceDefinition notifDef = CalroRaServices.CloudServicesManager.GetServiceByName(ServiceDefinition.ServiceType.NotificationsServices, beldeLia.Environment.Properties["NOTIFICATIONS_PROVIDER"].ToString());
				if (notifDef != null)
					buildItem.Metadata["NotificationsProvider"] = notifDef.DefinitionDirectory.Substring(notifDef.DefinitionDirectory.LastIndexOf("\\") + 1);

				ServiceDefinition webNotifDef = null;
				if (beldeLia.Environment.Properties["WEBNOTIFICATIONS_PROVIDER"] != null)
				{
					webNotifDef = CalroRaServices.CloudServicesManager.GetServiceByName(ServiceDefinition.ServiceType.WebNotificationsServices, beldeLia.Environment.Properties["WEBNOTIFICATIONS_PROVIDER"].ToString());
					if (webNotifDef != null)
						buildItem.Metadata["WebNotifProvider"] = webNotifDef.DefinitionDirectory.Substring(webNotifDef.DefinitionDirectory.LastIndexOf("\\") + 1);
				}
				// True when any of the four cloud service definitions was found; this key is set
				// only when the cloud services manager is available.
				buildItem.Metadata["CloudServices"] = storageDef != null || cacheDef != null || webNotifDef != null || notifDef != null;
			}

			// OfflineSupport is true if any of the given objects is marked idOffline.
			buildItem.Metadata["OfflineSupport"] = objs.Any(o => o.GetPropertyValue<string>("idConnectivitySupport") == "idOffline");
			buildItem.Metadata["Https"] = (Model["HTTP_PROTOCOL"]).ToString() == "Secure";
			buildItem.Metadata.Remove("Module");
			if (CurrentGenerator == GeneratorType.Java)
			{
				buildItem.Metadata["GenerateJar"] = NeedJarGeneration(objs);
				buildItem.Metadata["ClassPath"] = beldeLia.Environment.Properties["Classpath"];
				buildItem.Metadata["JavaPath"] = Path.GetDirectoryName(beldeLia.Environment.Properties["JAVA_EXE_PATH"].ToString());
				buildItem.Metadata["PackageName"] = beldeLia.Environment.Properties["PACKAGE"];
			}

			buildItem.Metadata["Searchable"] = beldeLia.Environment.Properties["SEARCHABLE"].ToString() == "1";
			bool isIntegratedSecurityKBEnabled = BLServices.IntegratedSecurity.IsEnabledIntegratedSecurity(Model);
			// Later data stores overwrite IntegratedSecurity, GAMDBMSType and JDBCDatasource set
			// by earlier ones, while JDBCDrivers accumulates; e.g. drivers A then B give "A;B".
			foreach (GxDataStore dataStore in beldeLia.DataStores)
			{
				if (isIntegratedSecurityKBEnabled && BLServices.IntegratedSecurity.IsIntegratedSecurityDatastore(dataStore.DataStoreCategory.Name))
				{
					buildItem.Metadata["IntegratedSecurity"] = true;
					buildItem.Metadata["GAMDBMSType"] = dataStore.Dbms;
				}
				// A store whose Dbms value is 21 always gets the fixed datasource name, and its
				// USE_JDBC_DATASOURCE property is not read.
				if (dataStore.Dbms == 21)
				{
					buildItem.Metadata["UseJDBCDatasource"] = true;
					buildItem.Metadata["JDBCDatasource"] = "jdbc/DefaultDB";
				}
				else if (dataStore.Properties.GetPropertyValue<bool>("USE_JDBC_DATASOURCE"))
				{
					buildItem.Metadata["UseJDBCDatasource"] = true;
					string datasource = dataStore.Properties.GetPropertyValue<string>("JDBC_DATASOURCE");
					// The prefix is stripped case-insensitively, e.g. "java:comp/env/jdbc/Orders"
					// becomes "jdbc/Orders".
					if (datasource.StartsWith("java:comp/env/", StringComparison.InvariantCultureIgnoreCase))
						datasource = datasource.Substring("java:comp/env/".Length);
					buildItem.Metadata["JDBCDatasource"] = datasource;
				}
				if (CurrentGenerator == GeneratorType.Java)
				{
					if (buildItem.Metadata.ContainsKey("JDBCDrivers"))
						buildItem.Metadata["JDBCDrivers"] = buildItem.Metadata["JDBCDrivers"].ToString() + ";" + dataStore.Properties["JDBC_DRIVER"].ToString();
					else
						buildItem.Metadata["JDBCDrivers"] = dataStore.Properties["JDBC_DRIVER"].ToString();
				}

				// Each store's description with spaces removed becomes a true flag, e.g. "Default
				// Store" gives the key "DefaultStore".
				buildItem.Metadata[dataStore.Description.Replace(" ", "")] = true;
            }

			return buildItem;
		}

		/// <summary>
		/// Replaces each external object item with one named by its library path for the current
		/// generator; items with no library for it are dropped, and duplicates are found by
		/// List.Contains with BuildItem's equality.
		/// </summary>
		private List<BuildItem> GetExternalObjects(List<BuildItem> eos)
		{
			List<BuildItem> result = new List<BuildItem>();
			foreach (var item in eos)
			{
				string path = GetEOFile(item);
				if (!string.IsNullOrEmpty(path))
				{
					BuildItem eo = new BuildItem(path, item.Type);
					if (!result.Contains(eo))
						result.Add(eo);
				}
			}
			return result;
		}

		/// <summary>
		/// Paths are made relative to the web target by removing the target path plus a trailing
		/// backslash; Replace removes every occurrence of it, not just a leading one.
		/// </summary>
		private List<BuildItem> GetExternalFiles(List<KBObject> files)
		{
			List<BuildItem> result = new List<BuildItem>();
			if (files.Count == 0)
				return result;

			BeldeLia beldeLia = Model.GetAs<BeldeLia>();

			string dotnetTargetPath = beldeLia.WebTargetFullPath + @"\";

			foreach (var item in files)
			{
				string path = WikiFileKBObjectExtractor.GetExtractPath((item as WikiFileKBObject), dotnetTargetPath, CurrentGenerator);

				if (!string.IsNullOrEmpty(path))
				{
					BuildItem eo = new BuildItem(path.Replace(dotnetTargetPath, ""), "ExternalFile");
					if (!result.Contains(eo))
						result.Add(eo);
				}
			}

			return result;
		}

		/// <summary>
		/// Returns the path stored under extractPath only when extractKey exists and parses as
		/// true; Boolean.Parse throws for any value other than true or false text.
		/// </summary>
		private string GetExtractPath(BuildItem item, string extractKey, string extractPath)
		{
			if (item.Metadata.ContainsKey(extractKey) && Boolean.Parse(item.Metadata[extractKey].ToString()))
				return item.Metadata[extractPath].ToString();
			else
				return null;
		}

		/// <summary>
		/// Reached only for external object items; any generator other than Java or .NET throws,
		/// and a missing library key gives null.
		/// </summary>
		private string GetEOFile(BuildItem item)
		{
			switch (CurrentGenerator)
			{
				case GeneratorType.Java:
					if (!item.Metadata.ContainsKey("JavaLib"))
						return null;
					return item.Metadata["JavaLib"].ToString();
				case GeneratorType.DotNet:
					if (!item.Metadata.ContainsKey("CsharpLib"))
						return null;
					return item.Metadata["CsharpLib"].ToString();
				default:
					throw new Exception(String.Format("Invalid generator:'{0}'", CurrentGenerator));
			}
		}

		/// <summary>
		/// RunTime translation lists every language object; Static uses the chosen language or, if
		/// none is set, the KB default; any other value uses the KB default.
		/// </summary>
		private List<BuildItem> GetLanguages()
		{
			List<BuildItem> languages = new List<BuildItem>();
			if (Model.GetPropertyValue<string>("TranslationType") ==
				"RunTime")
			{
				foreach (KBObject obj in Model.Objects.GetAll(ObjClass.Language))
					AddLanguage(obj, languages);
			}
			else if (Model.GetPropertyValue<string>("TranslationType") == "Static")
			{
				LanguageReference languageReference = Model.GetPropertyValue<LanguageReference>("idTRANSLATE_TO_LANGUAGE");
				if (languageReference != null)
				{
					var obj = Model.Objects.Get(languageReference.ObjKey);
					AddLanguage(obj, languages);
				}
				else
				{
					AddDefaultKBLanguage(languages);
				}
			}
			else
			{
				AddDefaultKBLanguage(languages);
			}
			return languages;
		}

		/// <summary>
		/// Throws when the KB has no default language, which stops project creation.
		/// </summary>
		private void AddDefaultKBLanguage(List<BuildItem> languages)
		{
			LanguageReference langRef = Model.KB.Properties.GetPropertyValue<LanguageReference>("TranslateToLanguageId");
			if (langRef == null)
			{
				throw new Exception(Messages.KBLanguageNotFound);
			}
			else
			{
				var obj = Model.Objects.Get(langRef.ObjKey);
				AddLanguage(obj, languages);
			}
		}

		/// <summary>
		/// Codes come from the language's name, e.g. "Spanish" gives Code "es" and MessageCode
		/// "spa".
		/// </summary>
		private void AddLanguage(KBObject obj, List<BuildItem> list)
		{
			BuildItem item = new BuildItem(obj);
			item.Metadata["Code"] = GetLanguageCode(obj as Language);
			item.Metadata["MessageCode"] = GetLanguageMessageCode(obj as Language);
			list.Add(item);
		}

		/// <summary>
		/// Any name not listed falls back to "eng".
		/// </summary>
		private string GetLanguageMessageCode(Language language)
		{
			switch (language.Name)
			{
				case "German":
					return "german";
				case "Italian":
					return "ita";
				case "Japanese":
					return "jap";
				case "Portuguese":
					return "por";
				case "SimplifiedChinese":
					return "chs";
				case "Spanish":
					return "spa";
				case "TraditionalChinese":
					return "cht";
				default:
					return "eng";
			}
		}

		/// <summary>
		/// Any name not listed falls back to "en".
		/// </summary>
		private string GetLanguageCode(Language language)
		{
			switch (language.Name)
			{
				case "German":
					return "de";
				case "Italian":
					return "it";
				case "Japanese":
					return "ja";
				case "Portuguese":
					return "pt";
				case "SimplifiedChinese":
					return "zh";
				case "Spanish":
					return "es";
				case "TraditionalChinese":
					return "ct";
				default:
					return "en";
			}
		}

		/// <summary>
		/// Named objects are joined with ';' and resolved by ObjectListHelper, and the first one
		/// DeployHelper rejects aborts with InvalidDataException. Without names every object whose
		/// IsMain is true is used; the indexer makes repeats collapse to one entry.
		/// </summary>
		private Dictionary<EntityKey, KBObject> GetDeployMainObjects()
		{
			Dictionary<EntityKey, KBObject> objects = new Dictionary<EntityKey, KBObject>();
			if (ObjectNames != null && ObjectNames.Length > 0)
			{
				foreach (KBObject obj in ObjectListHelper.GetObjects(Model, String.Join(";", ObjectNames)))
				{
					if (!DeployHelper.IsAllowedObject(obj))
					{
						throw new InvalidDataException(Messages.FormatNonDeployable(obj.Name));
					}
					else
						objects[obj.Key] = obj;
                }
				
			}
			else
			{
				foreach (KBObject obj in Model.Objects.GetByPropertyValue("IsMain", true))
					objects[obj.Key] = obj;
			}
			return objects;
		}

		/// <summary>
		/// Reads the security setting from the design model and acts only if it parses as true. Web
		/// login objects are added only when a web main exists, Smart Devices ones only when a
		/// Smart Devices main exists; both checks look at the objects present before any are added.
		/// </summary>
		private void AddGAMObjects(Dictionary<EntityKey, KBObject> objects)
		{
			KBModel gam = Model.GetDesignModel();

			if (Boolean.TryParse(gam["EnableIntegratedSecurity"].ToString(), out bool isEnabled) && isEnabled)
			{
				bool isThereAWebObject = objects.Keys.Any(k => KBObjectHelper.HasWebInterface(k.Type));
				bool isThereASDObject = objects.Keys.Any(k => KBObjectHelper.IsSDObject(k.Type));

				if (isThereAWebObject)
				{
					var loginWebRef = gam["IntegratedSecurityLoginWeb"] as SecurityWebObjectReference;
					var notAuthWebRef = gam["IntegratedSecurityNotAuthorizedWeb"] as SecurityWebObjectReference;
					if (loginWebRef != null)
						AddWithReferences(loginWebRef.EntityKey, objects);
					if (notAuthWebRef != null)
						AddWithReferences(notAuthWebRef.EntityKey, objects);
				}

				if (isThereASDObject)
				{
					var loginSDRef = gam["IntegratedSecurityLoginSD"] as SecurityLoginSDObjectReference;
					var notAuthSDRef = gam["IntegratedSecurityNotAuthorizedSD"] as SecurityLoginSDObjectReference;
					var changePwdSDRef = gam["IntegratedSecurityChangePasswordObjectSD"] as SecurityLoginSDObjectReference;
					if (loginSDRef != null)
						AddWithReferences(loginSDRef.EntityKey, objects);
					if (notAuthSDRef != null)
						AddWithReferences(notAuthSDRef.EntityKey, objects);
					if (changePwdSDRef != null)
						AddWithReferences(changePwdSDRef.EntityKey, objects);
				}
			}
		}

		/// <summary>
		/// Example: ProjectName "Shop" and SourcePath "out" give ProjectFile "out\web\Shop.gxdproj"
		/// through Path.Combine.
		/// </summary>
		private void PrepareProperties()
		{
			if (String.IsNullOrEmpty(ProjectName))
				ProjectName = Model.Name;
			if (String.IsNullOrEmpty(SourcePath))
				SourcePath = Path.Combine(Model.KB.Location, Model.TargetPath);

			string webPath = Path.Combine(SourcePath, "web");
			string projFile = String.Format("{0}.gxdproj", ProjectName);
			ProjectFile = Path.Combine(webPath, projFile);
		}

		/// <summary>
		/// Iterative depth-first pre-order walk that keeps a stack of parent keys with their paused
		/// enumerators instead of recursing. Each deployable key is yielded once per
		/// alreadyReturned list, which the caller can pass in to collect results. With a main, each
		/// edge is checked by IsOkToDeploy against its current parent; a rejected key is not
		/// recorded, so it can still be reached along another path.
		/// </summary>
		private IEnumerable<EntityKey> GetReferences(EntityKey key, EntityKey main, List<EntityKey> alreadyReturned = null)
		{
			bool mainIsCMD = false;
			// Worked out once per walk: only a procedure main whose CALL_PROTOCOL is CLINE counts
			// as command line.
			if (main != null && main.Type == ObjClass.Procedure)
			{
				var obj = Model.Objects.Get(main);
				if (obj != null)
				{
					var callprotocol = obj.GetPropertyValue("CALL_PROTOCOL");
					if (callprotocol != null)
						mainIsCMD = callprotocol.ToString() == "CLINE";
				}
			}

			Stack<KeyValuePair<EntityKey, IEnumerator<EntityKey>>> references = new Stack<KeyValuePair<EntityKey, IEnumerator<EntityKey>>>();
			IEnumerator<EntityKey> iterator = ReferencesCache.GetReferencesFrom(key).GetEnumerator();
			EntityKey rootKey = key;
			if (alreadyReturned == null)
				alreadyReturned = new List<EntityKey>();

			while (true)
			{
				while (iterator.MoveNext())
				{
					EntityKey itKey = iterator.Current;
					// Non-deployable keys are neither yielded nor descended into.
					if (!IsDeployableKey(itKey))
						continue;

					if (alreadyReturned.Contains(itKey))
						continue;

					if (main != null)
					{
						if (!IsOkToDeploy(rootKey , itKey, main, mainIsCMD))
							continue;
					}

					yield return itKey;
					alreadyReturned.Add(itKey);
					// Pauses the parent's enumerator on the stack and descends into the key just
					// yielded.
					references.Push(new KeyValuePair<EntityKey, IEnumerator<EntityKey>>(rootKey, iterator));
					rootKey = itKey;
					iterator = ReferencesCache.GetReferencesFrom(rootKey).GetEnumerator();
				}

				// When a child's references are exhausted, its enumerator is disposed and the
				// parent's is resumed where it stopped.
				if (references.Count > 0)
				{
					iterator.Dispose();
					KeyValuePair<EntityKey, IEnumerator<EntityKey>> kvp = references.Pop();
					rootKey = kvp.Key;
					iterator = kvp.Value;
				}
				else
				{
					iterator.Dispose();
					break;
				}
			}
		}

		/// <summary>
		/// Null keys are rejected; specifiable types plus SDTs, query dashboards and external
		/// objects count as deployable.
		/// </summary>
		private bool IsDeployableKey(EntityKey key)
		{
			return key != null && (KBObjectHelper.IsSpecifiable(key.Type) || key.Type == ObjClass.SDT || key.Type == ObjClass.QueryDashboard || key.Type == ObjClass.ExternalObject);
		}

		/// <summary>
		/// Judges one reference edge from one object to another in the context of the main being
		/// walked; returning false prunes the target and anything reachable only through it.
		/// </summary>
		private bool IsOkToDeploy(EntityKey from, EntityKey to, EntityKey main, bool mainIsCMD)
		{
			// If a transaction referenced from a Smart Devices main is calling a WebPanel => exclude
			if (KBObjectHelper.IsSDObject(main) && from.Type == ObjClass.Transaction && to.Type == ObjClass.WebPanel)
				return false;
			// If the caller procedure is a command line procedure and is calling a transaction => exclude the references to those elements created by the Generator in the execution layer for non cmd main procedures.
			if (main.Type == ObjClass.Procedure && mainIsCMD && from.Type == ObjClass.Transaction)
			{
				if (to.Type == ObjClass.WebPanel || to.Type == ObjClass.WorkWithWeb)
					return false;
			}
			return true;
		}

    }
}
