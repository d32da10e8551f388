/*
 * Deploys query viewer runtime files into a generated web application and keeps two XML catalogs
 * under its "private" folder (objects and queries) in step with the model's data providers and
 * query objects. Handle is the main path: it copies server files for the working generator,
 * computes SQL through the subclass's GetSQLSentences, then calls UpdateModifiedObjects once per
 * catalog. UpdateModifiedObjects picks objects by comparing timestamps with the catalog's last
 * write time and hands them to a writer delegate that replaces or appends one element per object
 * by name. The fields m_model, m_namespace and m_path are fixed by the constructors and shared by
 * every path helper. The static ReportingPermissionsToGenerate list collects objects across
 * instances when integrated security is on.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Text;
using System.Xml;
using Jalnora.GXplorer.Common.Objects;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Collections;
using Jalnora.Common.Helpers.IO;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Udm.Framework;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Helpers;
using System.Globalization;
using Jalnora.GXplorer.Common.Parts;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Common.Exceptions;
using Jalnora.GXplorer.Common.Helpers;
using Jalnora.Elderen.Common.Services;
using Jalnora.Common.Properties;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.GXplorer.Common.Parser;

namespace Jalnora.GXplorer.Common.Handlers
{
	/// <summary>
	/// Base for build-time handlers; a subclass only has to supply GetSQLSentences, and everything
	/// else (file copying, catalog writing, web.config patching) is shared here.
	/// </summary>
	public abstract class BuildEventHandlerBase
	{
		/// <summary>
		/// The three data catalogs are built with the application namespace as a file name prefix;
		/// the three schema files below are not (see the includeNamespace flag passed to
		/// PrivateFilePath).
		/// </summary>
		private const string QUERYVIEWER_OBJECTS_FILE = "QueryViewerObjects.xml";
		private const string QUERYVIEWER_QUERIES_FILE = "QueryViewerQueries.xml";
		private const string DASHBOARDVIEWER_OBJECTS_FILE = "DashboardViewerObjects.xml";
		private const string QUERYVIEWER_OBJECTS_SCHEMA_FILE = "QueryViewerObjects.xsd";
		private const string QUERYVIEWER_QUERIES_SCHEMA_FILE = "QueryViewerQueries.xsd";
		private const string DASHBOARDVIEWER_OBJECTS_SCHEMA_FILE = "DashboardViewerObjects.xsd";

		/// <summary>
		/// Used both as the default namespace URI written on every created root and item element
		/// and as the XPath prefix mapped to that same URI, so lookups on loaded files must go
		/// through an XmlNamespaceManager.
		/// </summary>
		private const string QUERYVIEWER_XML_NAMESPACE = "qv";

		/// <summary>
		/// Compared with the id returned by GetModelGenerator(...).Generator to choose which
		/// runtime files to copy and whether web.config is patched.
		/// </summary>
		private const int GENERATOR_TYPE_JAVA = 12;
		private const int GENERATOR_TYPE_DOTNET = 15;
		private const int GENERATOR_TYPE_NETCORE = 41;

		/// <summary>
		/// Model whose design objects are scanned and whose target path and generators drive every
		/// copy.
		/// </summary>
		private KBModel m_model;
		/// <summary>
		/// Prefix for catalog file names; an empty value means no prefix.
		/// </summary>
		private string m_namespace;
		/// <summary>
		/// Web root of the generated application; PrivateFilePath places catalogs in its "private"
		/// subfolder.
		/// </summary>
		private string m_path;

		/// <summary>
		/// Chosen by the USE_ANNOTATIONS generator property: empty or "NO" (compared after ToUpper,
		/// so "no" also matches) selects servlet25, any other value selects servlet30.
		/// </summary>
		private static readonly string SERVLET_30_DIRECTORY = "servlet30";
		private static readonly string SERVLET_25_DIRECTORY = "servlet25";

		/// <summary>
		/// Only ever appended to here and never cleared, so entries accumulate across instances and
		/// calls until other code empties it.
		/// </summary>
		public static List<KBObject> ReportingPermissionsToGenerate = new List<KBObject>();

		/// <summary>
		/// Must compute SQL for every query in the list and report how many were computed through
		/// the out parameter; CalculateSQLSentences depends on this to fill QuerySQLSentencePart
		/// before catalogs are written.
		/// </summary>
		protected abstract void GetSQLSentences(List<QueryObject> queries, out int cantQueriesCalculated);

		#region Constructors
		/// <summary>
		/// Derives the web root from the KB location and the target path, e.g. location "KBDir" and
		/// target "Target1" give "KBDir\Target1\web"; the namespace comes from the model's
		/// generator.
		/// </summary>
		public BuildEventHandlerBase(KBModel model)
		{
			m_model = model;
			m_namespace = GenericHelper.GetApplicationNamespace(GenericHelper.GetModelGenerator(m_model));
			m_path = m_model.KB.Location + @"\" + m_model.Environment.TargetModel.TargetPath + @"\web";
		}

		/// <summary>
		/// Lets a caller set the web root and namespace directly instead of deriving them from the
		/// model.
		/// </summary>
		public BuildEventHandlerBase(KBModel model, string path, string nameSpace)
		{
			m_model = model;
			m_namespace = nameSpace;
			m_path = path;
		}
		#endregion

		#region Public Methods
		/// <summary>
		/// Order matters: server files are copied first, then SQL is computed for query objects
		/// before either catalog is written, because WriteQueryinXml reads each query's SQL
		/// sentence part.
		/// </summary>
		public void Handle(bool isRebuildAll)
		{
			CopyQueryiewerServerFiles(m_model);

			List<KBObject> dataProviders = new List<KBObject>(m_model.GetDesignModel().GetObjects<DataProvider>());
			List<KBObject> queryObjects = new List<KBObject>(m_model.GetDesignModel().GetObjects<QueryObject>());
			int cantQueriesCalculated;
			// The cache flag makes CalculateSQLSentences load virtual parts before calling
			// GetSQLSentences and save dirty ones afterwards; the count is not used further here.
			CalculateSQLSentences(queryObjects, true, out cantQueriesCalculated);
			// Query objects are appended after SQL calculation so the objects catalog lists data
			// providers and queries together, while the queries catalog gets queries only.
			dataProviders.AddRange(queryObjects);

			// QueryViewerObjects
			UpdateModifiedObjects(dataProviders, QueryViewerObjectsFilePath(), isRebuildAll, UpdateQueryViewerObjectsXML, false, null, true);

			// QueryViewerQueries
			UpdateModifiedObjects(queryObjects, QueryViewerQueriesFilePath(), isRebuildAll, UpdateQueryViewerQueriesXML, true, UpdateQueryTranslations, false);
		}

		/// <summary>
		/// Creates the target folder when missing, takes the file name after the last backslash of
		/// sourcePath, and copies only when the source exists and is newer than the target or the
		/// target is absent; copy failures are logged, not thrown.
		/// </summary>
		private void DeployFileinWebServer(string destinationDir, string sourcePath)
		{
			if (!Directory.Exists(destinationDir))
				Directory.CreateDirectory(destinationDir);

			string fileName = sourcePath.Substring(sourcePath.LastIndexOf(@"\") + 1);
			string target = Path.Combine(destinationDir, fileName);
			if (File.Exists(sourcePath) && NeedCopyQueryViewerFile(sourcePath, target))
			{
				try
				{
					File.Copy(sourcePath, target, true);
				}
				catch (Exception ex)
				{
					ExceptionManager.LogException(ex);
				}
			}
		}

		/// <summary>
		/// Returns the model's main generator when its IS_WEB_GEN flag is set; otherwise the first
		/// entry in Generators with that flag, or null when none has it.
		/// </summary>
		private GxGenerator GetWebGenerator()
		{
			if (m_model.GetAs<BeldeLia>().Generator.Properties.GetPropertyValue<bool>("IS_WEB_GEN"))
			{
				return m_model.GetAs<BeldeLia>().Generator as GxGenerator;
			}
			else
			{
				GxGenerator jGen = null;
				foreach (GxGenerator gen in m_model.GetAs<BeldeLia>().Generators)
				{
					if (gen.Properties.GetPropertyValue<bool>("IS_WEB_GEN"))
					{
						jGen = gen;
						break;
					}
				}
				return jGen;
			}
		}

		/// <summary>
		/// Runs only when the working generator is Java and the framework is not Spring Boot. Class
		/// files go into the SERVLET_DIR folder, libraries into a "lib" folder beside it, catalogs
		/// and schemas into a "private" folder beside it, and client script plus support files into
		/// CLIENT_STATIC_DIR; any exception is logged and stops the remaining steps.
		/// </summary>
		public void DeployJavaApplicationinwWebServer()
		{
			if (GetWorkingGeneratorType() == GENERATOR_TYPE_JAVA)
			{
				try
				{
					// QueryViewer files
					GxGenerator jGen = GetWebGenerator();
					if (jGen.Properties.GetPropertyValue<string>("JAVA_FRAMEWORK") != "JAVA_FRAMEWORK_SPRINGBOOT")
					{
						DirectoryType dt = jGen.Properties.GetPropertyValue<DirectoryType>("SERVLET_DIR");
						if (dt != null)
						{
							string serverPath = dt.Location;
							// Holds USE_ANNOTATIONS despite the variable name; it only picks the
							// servlet25 or servlet30 class folder.
							string serverSharedPath = jGen.Properties.GetPropertyValue<string>("USE_ANNOTATIONS");

							// Copy Query Viewer java files
							string sourcePath = Path.Combine(PathHelper.StartupPath, @"gxjava\QueryViewer\classes");
							sourcePath = Path.Combine(sourcePath, string.IsNullOrEmpty(serverSharedPath) || serverSharedPath.ToUpper() == "NO" ? SERVLET_25_DIRECTORY : SERVLET_30_DIRECTORY);

							if (Directory.Exists(sourcePath))
							{
								if (!Directory.Exists(serverPath))
									Directory.CreateDirectory(serverPath);
								CopyAllFiles(sourcePath, serverPath);
							}

							// Copy Query Viewer libraries
							sourcePath = Path.Combine(PathHelper.StartupPath, @"gxjava\QueryViewer\libs");
							// Captured before serverPath is reassigned, because both the lib
							// folder and the private folder are resolved from this directory's
							// parent, e.g. servlet dir "A\B\classes" gives "A\B\lib" and
							// "A\B\private".
							DirectoryInfo dir = new DirectoryInfo(serverPath);
							serverPath = Path.Combine(dir.Parent.FullName, "lib");

							if (Directory.Exists(sourcePath))
							{
								if (!Directory.Exists(serverPath))
									Directory.CreateDirectory(serverPath);
								CopyAllFiles(sourcePath, serverPath);
							}

							// XML Files
							string destinationDir = Path.Combine(dir.Parent.FullName, "private");
							// Each catalog or schema whose source file does not exist yet is
							// skipped silently by DeployFileinWebServer.
							DeployFileinWebServer(destinationDir, QueryViewerObjectsFilePath());
							DeployFileinWebServer(destinationDir, QueryViewerQueriesFilePath());
							DeployFileinWebServer(destinationDir, DashboardViewerObjectsFilePath());
							DeployFileinWebServer(destinationDir, QueryViewerObjectsSchemaFilePath());
							DeployFileinWebServer(destinationDir, QueryViewerQueriesSchemaFilePath());
							DeployFileinWebServer(destinationDir, DashboardViewerObjectsSchemaFilePath());
						}

						// gxqueryviewerforsd.js
						dt = GetWebGenerator().Properties.GetPropertyValue<DirectoryType>("CLIENT_STATIC_DIR");
						if (dt != null)
						{
							string clientDir = dt.Location;
							// The script is taken from the handler's own web root, so it must
							// already have been generated there.
							DeployFileinWebServer(clientDir, Path.Combine(m_path, @"gxqueryviewerforsd.js"));
							string supportClientDir = clientDir + @"\QueryViewer";

							// Copy Query Viewer support html and css files
							CopyQueryViewerSupportFiles(supportClientDir);
						}
					}
				}
				catch(Exception ex)
				{
					ExceptionManager.LogException(ex);
				}
			}
		}

		/// <summary>
		/// Reads the generator id of the target model; CopyQueryiewerServerFiles and
		/// DeployJavaApplicationinwWebServer branch on it.
		/// </summary>
		private int GetWorkingGeneratorType()
		{
			return GenericHelper.GetModelGenerator(m_model.Environment.TargetModel).Generator;
		}
		#endregion

		#region XML Methods

		/// <summary>
		/// Called once per selected object before the catalog is written, only when a translation
		/// type other than "None" is configured.
		/// </summary>
		public delegate void UpdateObjectTranslationsDelegate(TranslationContext translationContext, KBObject kbObject);
		/// <summary>
		/// Receives the already filtered objects and the catalog path; implementations must merge
		/// into an existing file rather than rewrite it.
		/// </summary>
		public delegate void UpdateObjectsInXMLDelegate(List<KBObject> kbObjects, string xmlFile);

		/// <summary>
		/// A rebuild deletes the catalog, which makes every object selected. Otherwise the
		/// catalog's UTC write time is the cut-off, e.g. a file written at 10:00 picks an object
		/// changed at 10:05 and skips one changed at 09:55. A pattern instance is also picked when
		/// a referenced query is newer, and every object is picked when the design model's tables
		/// changed after the cut-off. An empty input list does nothing.
		/// </summary>
		public void UpdateModifiedObjects(List<KBObject> kbObjects, string xmlFile, bool isRebuildAll, UpdateObjectsInXMLDelegate updateObjectsInXML, bool checkDesignModelTimestamp, UpdateObjectTranslationsDelegate updateObjectTranslations, bool updateGAMPermissions)
		{
			if (kbObjects.Count > 0)
			{
				if (isRebuildAll)
				{
					File.Delete(xmlFile);
				}
				bool xmlFileExists = File.Exists(xmlFile);
				// DateTime.MinValue when the file is absent; selection is then already forced by
				// !xmlFileExists.
				DateTime lastUpdatedTime = xmlFileExists ? File.GetLastWriteTimeUtc(xmlFile) : DateTime.MinValue;
				bool updateXML = false;

				if (checkDesignModelTimestamp)
				{
					KBModel designModel = kbObjects[0].Model.GetDesignModel();
					// A newer table timestamp forces every object into the update, since query SQL
					// can change without the query itself changing.
					updateXML = CalroRaServices.ModelInformation.GetLastModifiedTableTimestamp(designModel) > lastUpdatedTime;
				}

				List<KBObject> objectsToUpdate = new List<KBObject>();
				foreach (KBObject kbo in kbObjects)
				{
					if (kbo.Timestamp > lastUpdatedTime ||
						GetComponentsGreatestTimestamp(kbo) > lastUpdatedTime
						|| !xmlFileExists
						|| updateXML)
					{
						objectsToUpdate.Add(kbo);
					}
				}

				if (updateObjectTranslations != null && objectsToUpdate.Count > 0)
				{
					// The context is built from the first selected object's target model and
					// reused for all of them.
					TranslationContext translationContext = new TranslationContext(objectsToUpdate[0].Model.Environment.TargetModel);
					if (translationContext.TranslationType != "None")
					{
						foreach (KBObject kbo in objectsToUpdate)
						{
							updateObjectTranslations(translationContext, kbo);
						}
					}
				}

				// Called even with an empty list; both catalog writers return at once on empty
				// input, so the file and its timestamp stay as they were.
				updateObjectsInXML(objectsToUpdate, xmlFile);
				// Permissions are queued only when requested, something was updated, and the
				// design model has EnableIntegratedSecurity set.
				if (updateGAMPermissions && objectsToUpdate.Count > 0 && objectsToUpdate[0].Model.GetDesignModel().GetPropertyValue<bool>("EnableIntegratedSecurity"))
				{
					foreach (KBObject kbo in objectsToUpdate)
					{
						ReportingPermissionsToGenerate.Add(kbo);
					}
				}
			}
		}

		/// <summary>
		/// For a pattern instance of the one type matched by the GUID below, scans every "Object"
		/// element whose "Object" property is not default, resolves its ObjectReference, and
		/// returns the latest timestamp among the referenced query objects. Any other object, or no
		/// such reference, gives DateTime.MinValue, which never beats a cut-off time.
		/// </summary>
		private DateTime GetComponentsGreatestTimestamp(KBObject kbo)
		{
			DateTime greatestTimestamp = DateTime.MinValue;
			PatternInstance instance = kbo as PatternInstance;
			if (instance != null && instance.Type.Equals(new Guid("526ABA9F-A725-4BC7-B1DB-0B9F92AC9550")))
			{
				String elementName = "Object";
				string xpath = string.Format("//{0}", elementName);
				foreach (PatternInstanceElement element in instance.PatternPart.SelectElements(xpath))
				{
					string prop = "Object";
					string valueProp = "ObjectReference";
					if (!element.Attributes.IsPropertyDefault(prop))
					{
						KBObjectReference value = element.Attributes.GetPropertyValue<KBObjectReference>(valueProp);
						if (value != null)
						{
							KBObject componentKbobject = value.GetKBObject(((KBObject)element.Instance).Model);
							if (componentKbobject is QueryObject && componentKbobject.Timestamp > greatestTimestamp)
							{
								greatestTimestamp = componentKbobject.Timestamp;
							}
						}
					}
				}
			}
			return greatestTimestamp;
		}

		#region QueryObjects

		/// <summary>
		/// The query's resolved default output type becomes the only attribute of DefaultOutput.
		/// </summary>
		private void WriteObjectQueryInXml(XmlWriter writer, QueryObject q)
		{
			writer.WriteStartElement("DefaultOutput");
			writer.WriteAttributeString("type", q.QueryStructurePart.DefaultOutputFormat.OutputTypeResolved.ToString());
			writer.WriteEndElement();
		}

		/// <summary>
		/// Data providers always get the pivot table output type, whatever the provider holds.
		/// </summary>
		private void WriteObjectDataProviderInXml(XmlWriter writer, DataProvider dp)
		{
			writer.WriteStartElement("DefaultOutput");
			writer.WriteAttributeString("type", OutputType.OutputTypePivotTable.ToString());
			writer.WriteEndElement();
		}

		/// <summary>
		/// Writes to the default queries catalog path.
		/// </summary>
		public void UpdateQueryViewerQueriesXML(List<KBObject> kbObjects)
		{
			UpdateQueryViewerQueriesXML(kbObjects, QueryViewerQueriesFilePath());
		}

		/// <summary>
		/// Creates an empty "Queries" root with xmlns="qv" when the file is missing, loads it, then
		/// for each query object replaces the Query element with the same name or appends a new
		/// one; other object kinds are ignored and the file is saved once at the end.
		/// </summary>
		public void UpdateQueryViewerQueriesXML(List<KBObject> kbObjects, string xmlFile)
		{
			if (kbObjects.Count > 0)
			{
				TranslationContext translationContext = new TranslationContext(kbObjects[0].Model.Environment.TargetModel);
				if (!File.Exists(xmlFile))
				{
					using (XmlTextWriter writer = new XmlTextWriter(xmlFile, System.Text.Encoding.UTF8))
					{
						writer.Formatting = Formatting.Indented;
						writer.WriteStartDocument();
						writer.WriteStartElement("Queries");
						writer.WriteAttributeString("xmlns", QUERYVIEWER_XML_NAMESPACE);
						writer.WriteEndElement();
						writer.WriteEndDocument();
					}
				}
				// The reader is closed before the loop so the file handle is released before Save
				// writes to the same path.
				XmlTextReader reader = new XmlTextReader(xmlFile);
				XmlDocument xmlfile = new XmlDocument();
				xmlfile.Load(reader);
				reader.Close();

				foreach(KBObject kbo in kbObjects)
				{
					if(kbo is QueryObject)
					{
						QueryObject q = kbo as QueryObject;

						// Remove existing node of this query (if any)
						XmlNode node;
						XmlElement newelem = xmlfile.DocumentElement;
						// Needed because the root sits in the "qv" default namespace; an
						// unprefixed XPath would not match its children.
						XmlNamespaceManager nsmgr = new XmlNamespaceManager(xmlfile.NameTable);
						nsmgr.AddNamespace(QUERYVIEWER_XML_NAMESPACE, QUERYVIEWER_XML_NAMESPACE);
						node = newelem.SelectSingleNode("/" + QUERYVIEWER_XML_NAMESPACE + ":Queries/" + QUERYVIEWER_XML_NAMESPACE + ":Query[@name='" + q.GetSignificantQualifiedNameString() + "']", nsmgr);
 
						// The xmlns attribute set below is written on save, so after reload the
						// element is in the "qv" namespace and the prefixed lookup above finds it
						// on the next update.
						XmlElement queryelem = xmlfile.CreateElement("Query");

						queryelem.SetAttribute("name", q.GetSignificantQualifiedNameString());
						queryelem.SetAttribute("id", q.Id.ToString());
						queryelem.SetAttribute("textForNullValues", GenericHelper.GetTranslationIfStatic(translationContext, q.QueryStructurePart.TextForNullValues));
						queryelem.SetAttribute("xmlns", QUERYVIEWER_XML_NAMESPACE);

						// The body is rendered as a declaration-free fragment into a string,
						// because WriteQueryinXml emits several top-level nodes (CDATA,
						// ConnectionInfo, Fields and more) that are then parsed in as the
						// element's InnerXml.
						StringWriter sw = new StringWriter();
						XmlWriterSettings settings = new XmlWriterSettings();
						settings.OmitXmlDeclaration = true;
						settings.ConformanceLevel = ConformanceLevel.Fragment;
						using(XmlWriter writer1 = XmlWriter.Create(sw, settings))
						{
							WriteQueryinXml(writer1, translationContext, q);
							writer1.Close();
						}
						string xmlText = sw.ToString();
					
						// Parsing the fragment here replaces any children; an existing node is
						// swapped in place so the element keeps its position in the file.
						queryelem.InnerXml = xmlText;
						if (node != null)
							newelem.ReplaceChild(queryelem, node);
						else
							newelem.AppendChild(queryelem);
					}
				}
				xmlfile.Save(xmlFile);
			}
		}

		#endregion

		/// <summary>
		/// Data catalogs and their schemas all resolve through PrivateFilePath; only the data
		/// catalogs get the namespace prefix.
		/// </summary>
		private string QueryViewerObjectsFilePath()
		{
			return PrivateFilePath(QUERYVIEWER_OBJECTS_FILE, true);
		}

		private string QueryViewerQueriesFilePath()
		{
			return PrivateFilePath(QUERYVIEWER_QUERIES_FILE, true);
		}

		private string DashboardViewerObjectsFilePath()
		{
			return PrivateFilePath(DASHBOARDVIEWER_OBJECTS_FILE, true);
		}

		private string QueryViewerObjectsSchemaFilePath()
		{
			return PrivateFilePath(QUERYVIEWER_OBJECTS_SCHEMA_FILE, false);
		}

		private string QueryViewerQueriesSchemaFilePath()
		{
			return PrivateFilePath(QUERYVIEWER_QUERIES_SCHEMA_FILE, false);
		}

		private string DashboardViewerObjectsSchemaFilePath()
		{
			return PrivateFilePath(DASHBOARDVIEWER_OBJECTS_SCHEMA_FILE, false);
		}

		/// <summary>
		/// Creates the private folder as a side effect. With namespace "App" and file
		/// "QueryViewerQueries.xml" the result is "&lt;web
		/// root&gt;\private\App.QueryViewerQueries.xml"; with an empty namespace or
		/// includeNamespace false the file name is used as is.
		/// </summary>
		public string PrivateFilePath(string fileName, bool includeNamespace)
		{
			string privateDir = Path.Combine(m_path, "private");
			if (!Directory.Exists(privateDir))
			{
				Directory.CreateDirectory(privateDir);
			}
			return Path.Combine(privateDir, (includeNamespace && m_namespace != "" ? m_namespace + "." : "") + fileName);
		}

		/// <summary>
		/// Applies only to the .NET generator id, not .NET Core. Adds an "add" handler entry for
		/// each listed path missing from web.config, under system.web/httpHandlers for IIS6 and
		/// system.webServer/handlers otherwise, and saves only when something was added; any
		/// exception leaves the file as it was.
		/// </summary>
		public void UpdateWebConfigHttpHandlerFactory()
		{
			string httHandlerFactoryClass = "QueryViewer.Services.HttpHandlerFactory";
			string[] handlers = new string[]{ "agxpl_*.aspx", "gxqueryviewerforsd.aspx"};
			GxGenerator webGenerator = GenericHelper.GetModelGenerator(m_model);
			if (webGenerator.Generator == GENERATOR_TYPE_DOTNET)
			{
				try
				{
					string webConfigPath = Path.Combine(KBModelHelper.GetFullPath(webGenerator), "web.config");

					XmlDocument webConfigXML = new XmlDocument();
					webConfigXML.Load(webConfigPath);
					XmlElement handlersNode;
					bool isIIS6=webGenerator.Properties.GetPropertyValue<string>("IIS_VERSION") == "idIIS_VERSION_IIS6";
					if (isIIS6)
					{
						handlersNode = webConfigXML.SelectSingleNode("/configuration/system.web/httpHandlers") as XmlElement;
					}
					else
					{
						handlersNode = webConfigXML.SelectSingleNode("/configuration/system.webServer/handlers") as XmlElement;
					}
					if (handlersNode != null)
					{
						XmlElement newChild;
						XmlAttribute newAttribute;
						bool modified = false;
						foreach (string pathHandler in handlers)
						{
							if (handlersNode.SelectSingleNode(string.Format("add[@path = '{0}']", pathHandler)) == null)
							{
								modified = true;
								newChild = webConfigXML.CreateElement("add");
								// The name attribute is written only for the system.webServer
								// section; the IIS6 section entries carry just verb, path and
								// type.
								if (!isIIS6)
								{
									newAttribute = webConfigXML.CreateAttribute("name");
									newAttribute.Value = "QueryViewer handler for " + pathHandler;
									newChild.Attributes.Append(newAttribute);
								}

								newAttribute = webConfigXML.CreateAttribute("verb");
								newAttribute.Value = "*";
								newChild.Attributes.Append(newAttribute);

								newAttribute = webConfigXML.CreateAttribute("path");
								newAttribute.Value = pathHandler;
								newChild.Attributes.Append(newAttribute);

								newAttribute = webConfigXML.CreateAttribute("type");
								// The same string is used for both the type name and the assembly
								// name in the "Type, Assembly" form.
								newAttribute.Value = httHandlerFactoryClass + ", " + httHandlerFactoryClass;
								newChild.Attributes.Append(newAttribute);

								// New entries are placed before the existing handler entries
								// rather than after them.
								handlersNode.PrependChild(newChild);
							}
						}
						if (modified)
						{
							webConfigXML.Save(webConfigPath);
						}
					}
				}
				catch(Exception){}
			}
		}

		/// <summary>
		/// Writes to the default objects catalog path.
		/// </summary>
		public void UpdateQueryViewerObjectsXML(List<KBObject> kbObjects)
		{
			UpdateQueryViewerObjectsXML(kbObjects, QueryViewerObjectsFilePath());
		}
		
		/// <summary>
		/// Same merge-by-name flow as the queries catalog but rooted at "Objects", accepting both
		/// query objects and data providers and recording the object's type descriptor name. When
		/// the model enables integrated security it adds the object's security level, and the
		/// permission prefix only for "SecurityHigh".
		/// </summary>
		public void UpdateQueryViewerObjectsXML(List<KBObject> kbObjects, string xmlFile)
		{
			if (kbObjects.Count > 0)
			{
				if (!File.Exists(xmlFile))
				{
					using (XmlTextWriter writer = new XmlTextWriter(xmlFile, System.Text.Encoding.UTF8))
					{
						writer.Formatting = Formatting.Indented;
						writer.WriteStartDocument();
						writer.WriteStartElement("Objects");
						writer.WriteAttributeString("xmlns", QUERYVIEWER_XML_NAMESPACE);
						writer.WriteEndElement();
						writer.WriteEndDocument();
					}
				}
				XmlTextReader reader = new XmlTextReader(xmlFile);
				XmlDocument xmlfile = new XmlDocument();
				xmlfile.Load(reader);
				reader.Close();

				foreach (KBObject kbo in kbObjects)
				{
					if (kbo is QueryObject || kbo is DataProvider)
					{
						string fullKbObjectName = kbo.GetSignificantQualifiedNameString();

						// Remove existing node of this query (if any)
						XmlNode node;
						XmlElement newelem = xmlfile.DocumentElement;
						XmlNamespaceManager nsmgr = new XmlNamespaceManager(xmlfile.NameTable);
						nsmgr.AddNamespace(QUERYVIEWER_XML_NAMESPACE, QUERYVIEWER_XML_NAMESPACE);
						node = newelem.SelectSingleNode("/" + QUERYVIEWER_XML_NAMESPACE + ":Objects/" + QUERYVIEWER_XML_NAMESPACE + ":Object[@name='" + fullKbObjectName + "']", nsmgr);

						XmlElement objectelem = xmlfile.CreateElement("Object");

						objectelem.SetAttribute("name", fullKbObjectName);
						objectelem.SetAttribute("id", kbo.Id.ToString());
						objectelem.SetAttribute("type", kbo.TypeDescriptor.Name);
						if (kbo.Model.GetPropertyValue<bool>("EnableIntegratedSecurity"))
						{
							String integratedSecurityLevel = kbo.GetPropertyValue<string>("IntegratedSecurityLevel");
							objectelem.SetAttribute("IntegratedSecurityLevel",integratedSecurityLevel);
							if (integratedSecurityLevel == "SecurityHigh")
							{
								objectelem.SetAttribute("PermissionPrefix", kbo.GetPropertyValue<string>("IntegratedSecurityPermissionPrefix"));
							}
						}
						// The literal matches QUERYVIEWER_XML_NAMESPACE, so the lookup above finds
						// this element once the file is saved and reloaded.
						objectelem.SetAttribute("xmlns", "qv");

						StringWriter sw = new StringWriter();
						XmlWriterSettings settings = new XmlWriterSettings();
						settings.OmitXmlDeclaration = true;
						settings.ConformanceLevel = ConformanceLevel.Fragment;
						using (XmlWriter writer1 = XmlWriter.Create(sw, settings))
						{
							// The element's only child is a DefaultOutput whose type depends on
							// which of the two kinds the object is.
							if (kbo is QueryObject)
							{
								WriteObjectQueryInXml(writer1, kbo as QueryObject);
							}
							else if (kbo is DataProvider)
							{
								WriteObjectDataProviderInXml(writer1, kbo as DataProvider);
							}
							writer1.Close();
						}
						string xmlText = sw.ToString();

						objectelem.InnerXml = xmlText;
						if (node != null)
							newelem.ReplaceChild(objectelem, node);
						else
							newelem.AppendChild(objectelem);
					}
				}
				xmlfile.Save(xmlFile);
			}
		}

		/// <summary>
		/// Merges an externally produced objects file into the objects catalog and then deletes
		/// that external file.
		/// </summary>
		public void AddQueryViewerObjects(string externalXmlFile)
		{
			AddXmlElements(externalXmlFile, QueryViewerObjectsFilePath(), "Objects", "Object");
		}

		/// <summary>
		/// Merges an externally produced queries file into the queries catalog and then deletes
		/// that external file.
		/// </summary>
		public void AddQueryViewerQueries(string externalXmlFile)
		{
			AddXmlElements(externalXmlFile, QueryViewerQueriesFilePath(), "Queries", "Query");
		}
		
		/// <summary>
		/// Does nothing unless both files exist. Every item under the source collection root is
		/// copied by name into the destination: all its attributes and its inner XML go into a new
		/// element that replaces the same-named item or is appended. The destination is saved once,
		/// and only then is the source file deleted.
		/// </summary>
		public void AddXmlElements(string sourceXmlFile, string destinationXmlFile, string collectionElementName, string itemElementName)
		{
			if (File.Exists(sourceXmlFile) && File.Exists(destinationXmlFile))
			{
				XmlTextReader reader = new XmlTextReader(sourceXmlFile);
				XmlDocument externalXMLFile = new XmlDocument();
				externalXMLFile.Load(reader);
				reader.Close();

				reader = new XmlTextReader(destinationXmlFile);
				XmlDocument xmlfile = new XmlDocument();
				xmlfile.Load(reader);
				reader.Close();

				// Access all queries in the other file and add them to this one...
				XmlNamespaceManager nsmgr = new XmlNamespaceManager(externalXMLFile.NameTable);
				nsmgr.AddNamespace(QUERYVIEWER_XML_NAMESPACE, QUERYVIEWER_XML_NAMESPACE);
				XmlNodeList queries = externalXMLFile.DocumentElement.SelectNodes("/" + QUERYVIEWER_XML_NAMESPACE + ":" + collectionElementName +"/" + QUERYVIEWER_XML_NAMESPACE + ":" + itemElementName, nsmgr);
				
				XmlElement newelem = xmlfile.DocumentElement;
				XmlNode queriesNode = newelem.SelectSingleNode("/" + QUERYVIEWER_XML_NAMESPACE + ":" + collectionElementName, nsmgr);
				foreach (XmlElement xmlQuery in queries)
				{
					// If the Query already exists, then replace it's tag, in other case add it...

					string queryName = xmlQuery.GetAttribute("name");

					// Remove existing node of this query (if any)
					XmlNode node;							
					node = newelem.SelectSingleNode("/" + QUERYVIEWER_XML_NAMESPACE + ":" + collectionElementName + "/" + QUERYVIEWER_XML_NAMESPACE + ":" + itemElementName + "[@name='" + queryName + "']", nsmgr);
					
					XmlElement queryelem = xmlfile.CreateElement(itemElementName);

					foreach (XmlAttribute attribute in xmlQuery.Attributes)
					{
						queryelem.SetAttribute(attribute.Name, attribute.Value);
					}
					queryelem.InnerXml = xmlQuery.InnerXml;

					if (node != null)
					{
						queriesNode.ReplaceChild(queryelem, node);					
					}
					else
					{
						queriesNode.AppendChild(queryelem);					
					}
				}
				xmlfile.Save(destinationXmlFile);

				// Reached only after Save returns, so a failed merge leaves the source file in
				// place.
				File.Delete(sourceXmlFile);
			}
		}

		/// <summary>
		/// Collects the query objects from the list and passes them to GetSQLSentences. A list with
		/// no query objects still makes that call with an empty list; only an empty input skips it
		/// and sets the count to 0. With the cache on, virtual parts are loaded first and
		/// afterwards saved only where the SQL part is dirty; a failed save is ignored so the
		/// remaining queries are still saved.
		/// </summary>
		public void CalculateSQLSentences(List<KBObject> kbObjects, bool useSQLSentencesCache, out int cantQueriesCalculated)
		{
			if (kbObjects.Count > 0)
			{
				List<QueryObject> queryObjects = new List<QueryObject>();
				foreach (KBObject kbo in kbObjects)
				{
					if (kbo is QueryObject)
					{
						QueryObject queryObj = kbo as QueryObject;
						if(useSQLSentencesCache)
							queryObj.LoadVirtualParts();
						queryObjects.Add(queryObj);
					}
				}

				GetSQLSentences(queryObjects, out cantQueriesCalculated);
				
				if (useSQLSentencesCache)
				{
					foreach (QueryObject q in queryObjects)
					{
						try
						{
							if (q.QuerySQLSentencePart.Dirty)
								q.SaveVirtualParts();
						}
						catch (Exception){}
					}
				}
			}
			else
			{
				cantQueriesCalculated = 0;
			}
		}

		/// <summary>
		/// A query without a data store is labelled "Default"; otherwise the store's category name
		/// is written.
		/// </summary>
		private void WriteConnectionInfo(XmlWriter writer, GxDataStore gxds)
		{
			string connectionInfo = gxds == null ? "Default" : gxds.Category.Name;
			writer.WriteStartElement("ConnectionInfo");
			writer.WriteElementString("DataStore", connectionInfo);
			writer.WriteEndElement();
		}

		/// <summary>
		/// Writes the SQL as CDATA, then ConnectionInfo, Fields, Parameters and
		/// TranslatableConstants. The counter i advances for every element, valid or not, so
		/// aliases keep their position: elements A (valid), B (invalid), C (valid) get GetAlias(1)
		/// and GetAlias(3). Helper fields derive from that alias with the suffixes _E, _N, _D or
		/// _1, _2 and so on.
		/// </summary>
		private void WriteQueryinXml(XmlWriter writer, TranslationContext translationContext, QueryObject query)
		{
			writer.WriteCData(query.QuerySQLSentencePart.GetSQLSentence);
			GxDataStore gxds = query.QuerySQLSentencePart.DataStore;
			WriteConnectionInfo(writer, gxds);
			writer.WriteStartElement("Fields");
			int i = 0;
			foreach (QueryElement element in query.QueryStructurePart.Elements)
			{
				i++;
				if (element.IsValid)
				{
					string columnName = element.GetAlias(i);
					// The hidden ForEach helper field is written before the field that refers to
					// it through its ForEach attribute.
					if (element.HasForEach)
						WriteForEachItemInXML(writer, element, columnName);

					WriteElementInXML(writer, translationContext, element, columnName);
					if (element.IsClientSideFormula)
					{
						int subindex = 0;
						// Only non-constant items get a helper field and an index, e.g. items [x,
						// 2, y] produce column_1 for x and column_2 for y.
						foreach (PrologFormulaItem item in element.ClientSideFormulaItems)
						{
							if (item.Type != ArithmeticExpressionType.Constant)
							{
								subindex++;
								WriteClientSideFormulaItemInXML(writer, element, columnName, item, subindex);
							}
						}
					}
					else if(element.Aggregation == Aggregation.Average)
					{
						WriteAverageItemsInXML(writer, element, columnName);
					}
				}
			}
			writer.WriteEndElement();
			// Add parameters for info that may change in runtime, inside this tag. It's mandatory
			writer.WriteStartElement("Parameters");
			foreach (QueryParameter parameter in query.QueryStructurePart.Parameters)
			{
				GeneXusType parameterType = parameter.DataType();
				writer.WriteStartElement("Parameter");
				writer.WriteElementString("Name", parameter.Name);
				writer.WriteElementString("Description", parameter.Description);
				writer.WriteElementString("Type", parameterType.ToString());
				writer.WriteElementString("IsCollection", parameter.IsCollection.ToString().ToLower());
				string parameterValue;
				// Collections use ValueCollection. Date and DateTime with no custom value get the
				// null-date or null-datetime constant; a value marked today gets the today token;
				// any other custom date is converted with its OnlyDate flag. All other types use
				// Value as is.
				if (parameter.IsCollection)
				{
					parameterValue = parameter.ValueCollection;
				}
				else if (parameterType == GeneXusType.Date || parameterType == GeneXusType.DateTime)
				{
					if (parameter.ValueDateCustom == null)
					{
						parameterValue = parameterType == GeneXusType.Date ? DateTimeHelper.STR_NULL_DATE : DateTimeHelper.STR_NULL_DATETIME;
					}
					else if (parameter.ValueDateCustom.IsToday)
					{
						parameterValue = DateTimeHelper.STR_TODAY;
					}
					else
					{
						parameterValue = DateTimeHelper.ConvertToString(parameter.ValueDateCustom.DateTime, parameter.ValueDateCustom.OnlyDate);
					}
				}
				else
				{
					parameterValue = parameter.Value;
				}
				writer.WriteElementString("Value", parameterValue);
				writer.WriteEndElement();
			}
			writer.WriteEndElement();
			writer.WriteStartElement("TranslatableConstants");
			foreach (QueryTranslatableConstant translatableConstant in query.QueryStructurePart.TranslatableConstants())
			{
				writer.WriteStartElement("TranslatableConstant");
				writer.WriteElementString("Name", translatableConstant.Name);
				writer.WriteElementString("Value", translatableConstant.Value);
				writer.WriteEndElement();
			}
			writer.WriteEndElement();
		}

		/// <summary>
		/// Writes one visible Field. An element with its own aggregation uses that; one that only
		/// has a top-level aggregation is written as Sum. Average also names the _N and _D
		/// component columns. Later attributes and child elements are written only where their
		/// governing setting makes them relevant.
		/// </summary>
		private void WriteElementInXML(XmlWriter writer, TranslationContext translationContext, QueryElement element, string columnName)
		{
			writer.WriteStartElement("Field");
			writer.WriteAttributeString("ispercentage", element.Percentage.ToString().ToLower());
			
			if (element.IsAggregation || element.AnyTopLevelAggregation)
			{
				Aggregation agregationType = element.IsAggregation ? element.Aggregation : Aggregation.Sum;
				string aggregationName = Enum.GetName(typeof(Aggregation), agregationType);
				writer.WriteAttributeString("Aggregation", aggregationName);
				
				if (aggregationName == "Average")
				{
					writer.WriteAttributeString("Numerator", columnName + "_N");
					writer.WriteAttributeString("Denominator", columnName + "_D");
				}
			}
			if (element.IsEnumeratedDomain && element.UseDomainDescriptions)
			{
				writer.WriteAttributeString("translatable", "true");
			}
			if (element.IsClientSideFormula)
			{
				writer.WriteAttributeString("IsClientSideFormula", "true");
				writer.WriteAttributeString("ClientSideFormula", element.GetClientSideFormulaString(columnName));
			}
			if (element.HasForEach)
			{
				writer.WriteAttributeString("ForEach", columnName + "_E");
			}

			writer.WriteElementString("Name", element.Name);
			writer.WriteElementString("Caption", GenericHelper.GetTranslationIfStatic(translationContext, element.Description));
			writer.WriteElementString("GXType", element.DataType.ToString());
			// The Grouping block exists only for date types; each flag is written as a lowercase
			// bool, and its title only when that flag is true.
			if (element.DataType == GeneXusType.Date || element.DataType == GeneXusType.DateTime)
			{
				writer.WriteStartElement("Grouping");
				writer.WriteElementString("GroupByYear", element.Grouping.GroupByYear.ToString().ToLower());
				if (element.Grouping.GroupByYear)
					writer.WriteElementString("YearTitle", GenericHelper.GetTranslationIfStatic(translationContext, element.Grouping.GroupByYearTitle));

				writer.WriteElementString("GroupBySemester", element.Grouping.GroupBySemester.ToString().ToLower());
				if (element.Grouping.GroupBySemester)
					writer.WriteElementString("SemesterTitle", GenericHelper.GetTranslationIfStatic(translationContext, element.Grouping.GroupBySemesterTitle));

				writer.WriteElementString("GroupByQuarter", element.Grouping.GroupByQuarter.ToString().ToLower());
				if (element.Grouping.GroupByQuarter)
					writer.WriteElementString("QuarterTitle", GenericHelper.GetTranslationIfStatic(translationContext, element.Grouping.GroupByQuarterTitle));

				writer.WriteElementString("GroupByMonth", element.Grouping.GroupByMonth.ToString().ToLower());
				if (element.Grouping.GroupByMonth)
					writer.WriteElementString("MonthTitle", GenericHelper.GetTranslationIfStatic(translationContext, element.Grouping.GroupByMonthTitle));

				writer.WriteElementString("GroupByDayOfWeek", element.Grouping.GroupByDayOfWeek.ToString().ToLower());
				if (element.Grouping.GroupByDayOfWeek)
					writer.WriteElementString("DayOfWeekTitle", GenericHelper.GetTranslationIfStatic(translationContext, element.Grouping.GroupByDayOfWeekTitle));

				writer.WriteElementString("HideValue", element.Grouping.HideValue.ToString().ToLower());
				writer.WriteEndElement();
			}
			writer.WriteStartElement("DataColumn");
			writer.WriteElementString("Caption", GenericHelper.GetTranslationIfStatic(translationContext, element.Description));
			writer.WriteElementString("ColumnName", columnName);
			writer.WriteEndElement();

			// With visibility Never, Format carries only Visible and Type; all other format
			// attributes are skipped.
			writer.WriteStartElement("Format");
			writer.WriteAttributeString("Visible", element.Format.Visibility.ToString());
			writer.WriteAttributeString("Type", element.Format.Type.ToString());
			if (element.Format.Visibility != QueryElementVisibility.Never)
			{
				if (element.Format.Type == ElementType.Datum)
				{
					writer.WriteAttributeString("Axis", element.Format.Axis.ToString());
					// Subtotals are left out when every value is hidden by the filter.
					if (element.Format.FilterType != QueryElementFilterType.HideAllValues)
						writer.WriteAttributeString("Subtotals", element.Format.Subtotals.ToString());
					
					writer.WriteAttributeString("CanDragToPages", element.Format.CanDragToPages.ToString().ToLower());
					writer.WriteAttributeString("OrderType", element.Format.OrderType.ToString());
					if (element.Format.OrderType == QueryElementOrderType.Custom)
						writer.WriteAttributeString("OrderValues", element.Format.OrderValues);
					// Expand/collapse settings apply only to the rows and columns axes.
					if (element.Format.Axis == QueryElementAxis.Rows || element.Format.Axis == QueryElementAxis.Columns)
					{
						writer.WriteAttributeString("ExpandCollapse", element.Format.ExpandCollapse.ToString());
						if (element.Format.ExpandCollapse == QueryElementExpandCollapse.ExpandSomeValues)
							writer.WriteAttributeString("ExpandedValues", element.Format.ExpandedValues);
					}
					writer.WriteAttributeString("FilterType", element.Format.FilterType.ToString());
					if (element.Format.FilterType == QueryElementFilterType.ShowSomeValues)
						writer.WriteAttributeString("ShowedValues", element.Format.ShowedValues);

					writer.WriteAttributeString("ValuesStyles", element.Format.ValuesStyles);
				}
				else
				{
					// Written with the invariant culture so a value such as 1.5 stays "1.5" on
					// machines whose culture uses a comma separator.
					writer.WriteAttributeString("TargetValue", Convert.ToString(element.Format.TargetValue, CultureInfo.InvariantCulture));
					writer.WriteAttributeString("MaximumValue", Convert.ToString(element.Format.MaximumValue, CultureInfo.InvariantCulture));
					writer.WriteAttributeString("ConditionalStyles", element.Format.ConditionalStyles);
				}
				writer.WriteAttributeString("Picture", element.Format.Picture);
				writer.WriteAttributeString("Style", element.Format.Style);
			}
			writer.WriteEndElement();

			writer.WriteStartElement("Actions");
			writer.WriteAttributeString("RaiseItemClick", element.Actions.RaiseItemClick.ToString().ToLower());
			writer.WriteEndElement();

			// Analytics are written only for Datum elements; extra attributes depend on the
			// ShowValuesAs choice.
			if (element.Format.Type == ElementType.Datum)
			{
				writer.WriteStartElement("Analytics");
				writer.WriteAttributeString("ShowValuesAs", element.Analytics.ShowValuesAs.ToString());
				if (element.Analytics.ShowValuesAs == QueryElementAnalytics.ValuesCalculation.RunningTotal)
				{
					writer.WriteAttributeString("ShowAsPercentage", element.Analytics.ShowAsPercentage.ToString());
				}
				else if (element.Analytics.ShowValuesAs == QueryElementAnalytics.ValuesCalculation.RollingAverage)
				{
					writer.WriteAttributeString("RollingAverageType", element.Analytics.RollingAverageType.ToString());
					writer.WriteAttributeString("RollingAverageTerms", element.Analytics.RollingAverageTerms.ToString().Trim());
				}
				else if (element.Analytics.ShowValuesAs == QueryElementAnalytics.ValuesCalculation.Difference)
				{
					writer.WriteAttributeString("DifferenceFrom", element.Analytics.DifferenceFrom.ToString());
					writer.WriteAttributeString("ShowAsPercentage", element.Analytics.ShowAsPercentage.ToString());
				}
				writer.WriteEndElement();
			}
			writer.WriteEndElement();
		}

		/// <summary>
		/// Adds the hidden _E field with the element's ForEach type, with no ForEach link or
		/// aggregation of its own.
		/// </summary>
		private void WriteForEachItemInXML(XmlWriter writer, QueryElement element, string columnName)
		{
			WriteComponentItemInXML(writer, columnName + "_E", element.ForEachGXType, "", "");
		}

		/// <summary>
		/// Reads the first two formula items as numerator and denominator, so the element must have
		/// at least two. A percentage element forces both helper fields to Real, and both carry
		/// ForEach links when the element has one.
		/// </summary>
		private void WriteAverageItemsInXML(XmlWriter writer, QueryElement element, string columnName)
		{
			string forEachColumnName = element.HasForEach ? columnName + "_E" : "";
			PrologFormulaItem itemNumerator = element.ClientSideFormulaItems[0];
			PrologFormulaItem itemDenominator = element.ClientSideFormulaItems[1];
			
			WriteComponentItemInXML(writer, columnName + "_N", element.Percentage ? GeneXusType.Real : itemNumerator.GXType, forEachColumnName, Enum.GetName(typeof(Aggregation), itemNumerator.Aggregation));
			WriteComponentItemInXML(writer, columnName + "_D", element.Percentage ? GeneXusType.Real : itemDenominator.GXType, forEachColumnName, Enum.GetName(typeof(Aggregation), itemDenominator.Aggregation));
		}

		/// <summary>
		/// Helper name is the alias plus an underscore and the index, e.g. "col" with index 2 gives
		/// "col_2"; an aggregation of None is written as no attribute.
		/// </summary>
		private void WriteClientSideFormulaItemInXML(XmlWriter writer, QueryElement element, string columnName, PrologFormulaItem item, int itemIndex)
		{
			string forEachColumnName = element.HasForEach ? columnName + "_E" : "";
			string aggregation = item.Aggregation != Aggregation.None ? Enum.GetName(typeof(Aggregation), item.Aggregation) : "";
			WriteComponentItemInXML(writer, columnName + '_' + itemIndex.ToString(), item.GXType, forEachColumnName, aggregation);
		}

		/// <summary>
		/// Component fields are always hidden Datum fields with item clicks off, and their name
		/// doubles as the caption and the data column name.
		/// </summary>
		private void WriteComponentItemInXML(XmlWriter writer, string columnName, GeneXusType dataType, string forEachColumnName, string aggregation)
		{
			writer.WriteStartElement("Field");
			writer.WriteAttributeString("IsComponent", "true");
			if (forEachColumnName != "")
			{
				writer.WriteAttributeString("ForEach", forEachColumnName);
			}
			if (aggregation != "")
			{
				writer.WriteAttributeString("Aggregation", aggregation);
			}
			writer.WriteElementString("Name", columnName);
			writer.WriteElementString("Caption", columnName);
			writer.WriteElementString("GXType", dataType.ToString());
			writer.WriteStartElement("DataColumn");
			writer.WriteElementString("ColumnName", columnName);
			writer.WriteEndElement();
			writer.WriteStartElement("Format");
			writer.WriteAttributeString("Visible", QueryElementVisibility.Never.ToString());
			writer.WriteAttributeString("Type", ElementType.Datum.ToString());
			writer.WriteEndElement();
			writer.WriteStartElement("Actions");
			writer.WriteAttributeString("RaiseItemClick", "false");
			writer.WriteEndElement();
			writer.WriteEndElement();
		}

		/// <summary>
		/// Recursively mirrors sourcedir into targetdir. A file name is the path with the sourcedir
		/// prefix cut off and all backslashes removed, e.g. "S\libs\a.jar" under "S\libs" gives
		/// "a.jar". Files are copied only when missing or newer, copy errors are ignored, and
		/// subfolders are created as needed.
		/// </summary>
		private void CopyAllFiles(string sourcedir, string targetdir)
		{
			foreach (string sFileDirectoryName in Directory.GetFiles(sourcedir))
			{
				string fileName = sFileDirectoryName.Substring(sourcedir.Length, sFileDirectoryName.Length - sourcedir.Length).Replace("\\", "");
				if (NeedCopyQueryViewerFile(sFileDirectoryName, Path.Combine(targetdir, fileName)))
				{
					try
					{
						File.Copy(sFileDirectoryName, Path.Combine(targetdir, fileName), true);
					}
					catch (Exception) {}
				}
			}

			foreach (string dirName in Directory.GetDirectories(sourcedir))
			{
				string dirDestination = dirName.Substring(sourcedir.Length, dirName.Length - sourcedir.Length).Replace("\\", "");

				if (!Directory.Exists(Path.Combine(targetdir, dirDestination)))
				{
					Directory.CreateDirectory(Path.Combine(targetdir, dirDestination));
				}
				CopyAllFiles(dirName, Path.Combine(targetdir, dirDestination));
			}
		}

		/// <summary>
		/// True when the destination is missing or the source's UTC write time is strictly later;
		/// equal times skip the copy.
		/// </summary>
		private bool NeedCopyQueryViewerFile(string sourcePath, string destinationPath)
		{
			if (!File.Exists(destinationPath))
			{
				return true;
			}
			DateTime lastDeployed = File.GetLastWriteTimeUtc(destinationPath);
			return File.GetLastWriteTimeUtc(sourcePath) > lastDeployed;
		}

		/// <summary>
		/// The .NET and .NET Core variants differ only in the startup subfolder the files come
		/// from.
		/// </summary>
		private void CopyQueryViewerServerFilesDotNet(KBModel model)
		{
			CopyQueryViewerServerFilesDotNetMain(model, "gxnet");
		}

		private void CopyQueryViewerServerFilesNetCore(KBModel model)
		{
			CopyQueryViewerServerFilesDotNetMain(model, "gxnetcore");
		}

		/// <summary>
		/// Copies bin files to web\bin, private files to web\private, and static files to the web
		/// root plus WEB_IMAGE_DIR, then support files to web\QueryViewer. Each step is skipped
		/// when its source folder is absent.
		/// </summary>
		private void CopyQueryViewerServerFilesDotNetMain(KBModel model, string dirName)
		{
			// Copy the ".dll"s, ".asmx" and ".aspx"es to the /web/bin directory.
			string destinationDir = model.KB.Location + @"\" + model.Environment.TargetModel.TargetPath + @"\web\bin";
			string sourcePath = Path.Combine(PathHelper.StartupPath, dirName + @"\QueryViewer\bin");
			if (Directory.Exists(sourcePath))
			{
				if (!Directory.Exists(destinationDir))
					Directory.CreateDirectory(destinationDir);
				CopyAllFiles(sourcePath, destinationDir);
			}
			// Xmls files and queries configuration
			destinationDir = model.KB.Location + @"\" + model.Environment.TargetModel.TargetPath + @"\web\private";
			sourcePath = Path.Combine(PathHelper.StartupPath, dirName + @"\QueryViewer\private");
			if (Directory.Exists(sourcePath))
			{
				if (!Directory.Exists(destinationDir))
					Directory.CreateDirectory(destinationDir);
				CopyAllFiles(sourcePath, destinationDir);
			}
			// Copy the static libraries (images and css)
			sourcePath = Path.Combine(PathHelper.StartupPath, dirName + @"\QueryViewer\static");
			destinationDir = model.KB.Location + @"\" + model.Environment.TargetModel.TargetPath + @"\web\";
			string imageDir = GetWebGenerator().Properties.GetPropertyValue<string>("WEB_IMAGE_DIR");

			// If WEB_IMAGE_DIR has absolute path, we have to change it to relative
			if (imageDir != null)
			{
				// A leading slash is dropped so the value appends as a relative folder, e.g.
				// "/Resources/" gives "<web root>\Resources/"; a null value leaves static files in
				// the web root.
				if (imageDir.StartsWith("/"))
					imageDir = imageDir.Substring(1);

				destinationDir += imageDir;
			}
			if (Directory.Exists(sourcePath))
			{
				if (!Directory.Exists(destinationDir))
					Directory.CreateDirectory(destinationDir);
				CopyAllFiles(sourcePath, destinationDir);
			}

			// Copy the support html and css files
			destinationDir = model.KB.Location + @"\" + model.Environment.TargetModel.TargetPath + @"\web" + @"\QueryViewer";

			CopyQueryViewerSupportFiles(destinationDir);
		}

		/// <summary>
		/// Puts servlet classes, libraries, metadata and static files in the web root itself,
		/// private files in web\private, and support files in web\QueryViewer. Deployment to the
		/// configured servlet folder is done separately by DeployJavaApplicationinwWebServer.
		/// </summary>
		private void CopyQueryViewerServerFilesJava(KBModel model)
		{
			string destinationDir = model.KB.Location + @"\" + model.Environment.TargetModel.TargetPath + @"\web\";
			string sourcePath;

			string useAnnotations = GetWebGenerator().Properties.GetPropertyValue<string>("USE_ANNOTATIONS");

			sourcePath = Path.Combine(PathHelper.StartupPath, Path.Combine(@"gxjava\QueryViewer\classes", string.IsNullOrEmpty(useAnnotations) || useAnnotations.ToUpper() == "NO" ? SERVLET_25_DIRECTORY : SERVLET_30_DIRECTORY));
			if (Directory.Exists(sourcePath))
			{
				if (!Directory.Exists(destinationDir))
					Directory.CreateDirectory(destinationDir);
				CopyAllFiles(sourcePath, destinationDir);
			}
			sourcePath = Path.Combine(PathHelper.StartupPath, @"gxjava\QueryViewer\libs");
			if (Directory.Exists(sourcePath))
			{
				if (!Directory.Exists(destinationDir))
					Directory.CreateDirectory(destinationDir);
				CopyAllFiles(sourcePath, destinationDir);
			}
			sourcePath = Path.Combine(PathHelper.StartupPath, @"gxjava\QueryViewer\metadata");
			if (Directory.Exists(sourcePath))
			{
				if (!Directory.Exists(destinationDir))
					Directory.CreateDirectory(destinationDir);
				CopyAllFiles(sourcePath, destinationDir);
			}

			// Xmls files and queries configuration
			sourcePath = Path.Combine(PathHelper.StartupPath, @"gxjava\QueryViewer\private");
			string privateDir = Path.Combine(destinationDir, "private");
			if (Directory.Exists(sourcePath))
			{
				if (!Directory.Exists(privateDir))
					Directory.CreateDirectory(privateDir);
				CopyAllFiles(sourcePath, privateDir);
			}

			// Copy the static files
			sourcePath = Path.Combine(PathHelper.StartupPath, @"gxjava\QueryViewer\static");
			if (Directory.Exists(sourcePath))
			{
				if (!Directory.Exists(destinationDir))
					Directory.CreateDirectory(destinationDir);
				CopyAllFiles(sourcePath, destinationDir);
			}

			// Copy the support html and css files
			destinationDir = model.KB.Location + @"\" + model.Environment.TargetModel.TargetPath + @"\web" + @"\QueryViewer";

			CopyQueryViewerSupportFiles(destinationDir);
		}

		/// <summary>
		/// Any generator id other than the three constants copies nothing.
		/// </summary>
		private void CopyQueryiewerServerFiles(KBModel model)
		{
			switch (GetWorkingGeneratorType())
			{
				case GENERATOR_TYPE_DOTNET:
					CopyQueryViewerServerFilesDotNet(model);
					break;
				case GENERATOR_TYPE_NETCORE:
					CopyQueryViewerServerFilesNetCore(model);
					break;
				case GENERATOR_TYPE_JAVA:
					CopyQueryViewerServerFilesJava(model);
					break;
			}
		}

		/// <summary>
		/// From the UserControls\QueryViewer startup folder, copies only top-level files ending in
		/// .js, .css, .png or .gif (case-sensitive check) and, recursively, subfolders whose path
		/// ends with one of four names; everything else is left out.
		/// </summary>
		private void CopyQueryViewerSupportFiles(string targetdir)
		{
			if (!Directory.Exists(targetdir))
				Directory.CreateDirectory(targetdir);
			string supportFilesPath = Path.Combine(PathHelper.StartupPath, @"UserControls\QueryViewer");
			foreach (string sFileDirectoryName in Directory.GetFiles(supportFilesPath))
			{
				string fileName = sFileDirectoryName.Substring(supportFilesPath.Length, sFileDirectoryName.Length - supportFilesPath.Length).Replace("\\", "");
				if (fileName.EndsWith(@".js") || fileName.EndsWith(@".css") || fileName.EndsWith(@".png") || fileName.EndsWith(@".gif"))
				{
					if (NeedCopyQueryViewerFile(sFileDirectoryName, Path.Combine(targetdir, fileName)))
					{
						try
						{
							File.Copy(sFileDirectoryName, Path.Combine(targetdir, fileName), true);
						}
						catch (Exception) { }
					}
				}
			}
			foreach (string sDirectoryName in Directory.GetDirectories(supportFilesPath))
			{
				if (sDirectoryName.EndsWith("highcharts") || sDirectoryName.EndsWith("Echarts") || sDirectoryName.EndsWith("oatPivot") || sDirectoryName.EndsWith("fonts"))
				{
					string directoryToCopy = Path.Combine(targetdir, sDirectoryName.Substring(supportFilesPath.Length, sDirectoryName.Length - supportFilesPath.Length).Replace("\\", ""));
					if (!Directory.Exists(directoryToCopy))
					{
						Directory.CreateDirectory(directoryToCopy);
					}
					CopyAllFiles(sDirectoryName, directoryToCopy);
				}
			}
		}

		/// <summary>
		/// Expects a query object; it is reached only through the queries catalog update, whose
		/// list contains query objects alone, and it passes that query's translatable literals on
		/// for translation.
		/// </summary>
		private void UpdateQueryTranslations(TranslationContext translationContext, KBObject kbObject)
		{
			QueryObject kbo = kbObject as QueryObject;
			GenericHelper.UpdateKBObjectTranslations(translationContext, kbo, kbo.QueryStructurePart.GetTranslatableLiterals());
		}
		#endregion
	}
}
