/*
 * Brings the workflow environment's runtime configuration up to date after a build, taking the
 * Java, .NET or .NET Core path according to the workflow generator's type. The Java path merges
 * servlet definitions and mappings into web.xml, then rewrites client.cfg with the workflow data
 * store and schema and copies it, with connection.gam, to several class folders. The .NET path
 * edits web.config (appSettings, HTTP handlers, service model sections and a REST rewrite rule)
 * and client.exe.config. The .NET Core path edits appsettings.json and client.exe.config. Both
 * .NET paths, and the Java path when client.cfg exists, finish by patching the QueryViewer
 * metadata file from the platform's WFClient.zip.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml;
using System.Text;
using Jalnora.Common.Exceptions;

using Jalnora.Common.Framework.Commands;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Udm.Framework;
using Jalnora.Aldanix.Common.Services;
using Ent = Jalnora.Elderen.Common.Entities;
using Parts = Jalnora.Architecture.Common.Objects.Parts;
using Jalnora.Aldanix.Common.Entities;
using Jalnora.Aldanix.Utils;
using Jalnora.Elderen.Common.CustomTypes;
using System.Reflection;
using Jalnora.Aldanix.Common.Helpers;
using Jalnora.Common.Helpers.IO;
using System.Collections.Generic;
using Jalnora.Common.Properties;

using UpdateConfigWeb.Helpers;
using UpdateConfigWeb.Model;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Entities;
using Jalnora.Udm.Framework.References;
using Jalnora.Architecture.Common.Interfaces;
using Jalnora.Architecture.Common.Packaging;

namespace Jalnora.Aldanix.BL.Build
{
	/// <summary>
	/// Build command whose only state is the workflow generator and platform descriptor captured in
	/// the constructor, so every run reads the current files from disk and edits them in place.
	/// </summary>
	internal class UpdateGXConfigCommand : BaseBuildCommand
	{		
		/// <summary>
		/// Each name becomes one service entry built by AddNetRestService, named from the
		/// lowercased value, e.g. "PWFImportGamRolesRest" gives
		/// "GXflow.Programs.pwfimportgamrolesrest_services".
		/// </summary>
		private static string[] s_RestServices = new string[]{ 
			"PWFImportGamRolesRest",
			"PWFExportGamRolesRest"
		};

		/// <summary>
		/// Used as a folder relative to both the QueryViewer classes directory and SERVLET_DIR, and
		/// turned into the Java package prefix "qviewer.services" by replacing the backslash with a
		/// dot.
		/// </summary>
		private const string QUERY_VIEWER_SUB_DIR = @"qviewer\services";
		private const string GAM_CONNECTION_FILE_NAME = "connection.gam";
		/// <summary>
		/// UpdateGXQueryMetadata replaces this literal followed by a dot in the query text with the
		/// real schema plus a dot, or with nothing when there is no schema.
		/// </summary>
		private const string GXQUERY_DB_SCHEMA_LITERAL = "GXFLOW_SCHEMA";
		private const string NET_GXFLOW_NAMESPACE = "GXflow.Programs";
		/// <summary>
		/// Name of the metadata entry inside WFClient.zip and of the extracted file, i.e.
		/// "GXflow.Programs.QueryViewerQueries.xml".
		/// </summary>
		private const string NET_GXQUERY_METADATA_FILE_NAME = NET_GXFLOW_NAMESPACE + ".QueryViewerQueries.xml";
		private const string NET_WF_HANDLER_FACTORY_NAME = NET_GXFLOW_NAMESPACE + ".WFHttpHandlerFactory";
		private const string NET_WF_REST_REWRITE_RULE_NAME = "GXflow REST Services";
		private const string JAVA_GXFLOW_PACKAGE = "com.gxflow";
		private const string JAVA_CFG_FILE_NAME = "client.cfg";
		private const string JAVA_GXQUERY_METADATA_FILE_NAME = JAVA_GXFLOW_PACKAGE + ".QueryViewerQueries.xml";
		/// <summary>
		/// Entity type id passed to HasEntities in DoNet; the QueryViewer handler is registered
		/// only when the design model has no entities of this type and none of DataProvider.
		/// </summary>
		private static readonly Guid s_QueryGuid = new Guid("926a06b9-3417-4ab4-9f8c-09c2f626bb1c");

		/// <summary>
		/// Each pattern gets its own handler entry pointing at the workflow handler factory;
		/// patterns that already have an entry are left alone.
		/// </summary>
		private static readonly string[] s_WFUrlPatterns = new string[]{ "apwf*.aspx", "wf*.aspx", "awf*.aspx", "df*.aspx" };

		/// <summary>
		/// Workflow generator of the target model; every path, file and property this command
		/// touches is resolved from it.
		/// </summary>
		private readonly Ent.GxGenerator m_WFEnv;
		/// <summary>
		/// Supplies PlatformDirectory, where UpdateGXQueryMetadata finds WFClient.zip.
		/// </summary>
		private readonly PlatformDescriptor m_Descriptor;

		/// <summary>
		/// Throws ArgumentException when the model has no workflow generator, so the rest of the
		/// class can use m_WFEnv without null checks.
		/// </summary>
		public UpdateGXConfigCommand(KBModel targetModel, PlatformDescriptor descriptor)
		{
			m_WFEnv = KBModelHelper.GetWorkflowEnvironment(targetModel);
			if (m_WFEnv == null)
				throw new ArgumentException("Environment without workflow generator");

			m_Descriptor = descriptor;
		}
		
		public override CommandKey Key
		{
			// A fresh default key is returned on every read.
			get { return new CommandKey(); }
		}

		/// <summary>
		/// Generator types other than NET, NETCORE and Java match no case and return true without
		/// touching anything. Any exception is logged when LogExceptions is set and turns into
		/// false. Files written before the failure stay changed; for example, web.xml is already
		/// saved when a client.cfg step throws.
		/// </summary>
		protected override bool InternalDo()
		{
			try
			{
				switch ((Ent.GeneratorType)m_WFEnv.Generator)
				{
					case Ent.GeneratorType.NET:
						DoNet();
						break;
					case Ent.GeneratorType.NETCORE:
						DoNetCore();
						break;
					case Ent.GeneratorType.Java:
						DoJava();
						break;
				}
			}
			catch (Exception ex)
			{
				if (LogExceptions)
					ExceptionManager.LogException(ex);
				return false;
			}

			return true;
		}

		#region JAVA

		#region Java Step 1: Update web.xml

		/// <summary>
		/// web.xml is written before the cfg files, so a failure while copying configs still leaves
		/// the servlet changes in place.
		/// </summary>
		private void DoJava()
		{
			UpdateJavaWebXml();
			UpdateJavaCfgs();
		}

		/// <summary>
		/// Merges servlets into the environment's web.xml. Names come from GXFlowWARDeployment.xml,
		/// the QueryViewer class folder and a fixed Jersey container. The result is saved back and
		/// copied next to the servlet directory.
		/// </summary>
		private void UpdateJavaWebXml()
		{
			XmlDocument wfWebXml = new XmlDocument();
			string wfEnvPath = KBModelHelper.GetFullPath(m_WFEnv);
			string wfWebWmlPath = Path.Combine(wfEnvPath, "web.xml");
			wfWebXml.Load(wfWebWmlPath);

			XmlDocument descriptorXml = new XmlDocument();
			string descriptorPath = Path.Combine(KBModelHelper.GetFullPath(m_WFEnv), "GXFlowWARDeployment.xml");
			descriptorXml.Load(descriptorPath);

			XmlNode rootNode = wfWebXml.DocumentElement;
			string nsURI = rootNode.NamespaceURI;
			XmlNamespaceManager namespaceManager = new XmlNamespaceManager(wfWebXml.NameTable);
			// web.xml normally declares a default namespace, and XPath 1.0 names without a prefix
			// only match elements in no namespace, so every query below uses the "ns" prefix bound
			// to the root's namespace.
			namespaceManager.AddNamespace("ns", nsURI != null ? nsURI : String.Empty);


			//Servlets
			foreach (XmlElement servletNode in descriptorXml.SelectNodes("/xml/Servlets/Servlet"))
			{
				// Descriptor entries use slash-separated class paths, turned into dotted class
				// names, e.g. "a/b/C" becomes "a.b.C".
				string fullClassName = servletNode.InnerText.Replace("/", ".");
				AddJavaServletDefinition(rootNode, fullClassName, namespaceManager);
			}

			//Query viewer
			IList<string> externalServletClasses = GetExternalServletClasses(wfEnvPath);
			// All definitions are appended before any mapping, so the new servlet elements come
			// before the new servlet-mapping elements in the file.
			foreach(string fullClassName in externalServletClasses)
			{
				AddJavaServletDefinition(rootNode, fullClassName, namespaceManager);
			}

			foreach (XmlElement servletNode in descriptorXml.SelectNodes("/xml/Servlets/Servlet"))
			{
				string fullClassName = servletNode.InnerText.Replace("/", ".");
				AddJavaServletMapping(rootNode, fullClassName, namespaceManager);
			}

			foreach(string fullClassName in externalServletClasses)
			{
				AddJavaServletMapping(rootNode, fullClassName, namespaceManager);
			}

			//JersyListener
			XmlElement jerseyServletNode = rootNode.SelectSingleNode("ns:servlet[ns:servlet-name='JerseyListener']", namespaceManager) as XmlElement;
			// Only an existing servlet named JerseyListener is changed here. It gets a
			// requestProcessorAttribute init-param appended after its current children.
			if (jerseyServletNode != null)
			{
				XmlElement initParamNode = wfWebXml.CreateElement("init-param", rootNode.NamespaceURI);
				jerseyServletNode.AppendChild(initParamNode);

				XmlElement paramNameNode = wfWebXml.CreateElement("param-name", rootNode.NamespaceURI);
				paramNameNode.InnerText = "requestProcessorAttribute";
				initParamNode.AppendChild(paramNameNode);

				paramNameNode = wfWebXml.CreateElement("param-value", rootNode.NamespaceURI);
				paramNameNode.InnerText = "JerseyListener";
				initParamNode.AppendChild(paramNameNode);
			}

			var parameters = new List<KeyValuePair<string, string>>();
			parameters.Add(new KeyValuePair<string, string>("javax.ws.rs.Application", $"{JAVA_GXFLOW_PACKAGE}.GXApplication"));
			parameters.Add(new KeyValuePair<string, string>("com.sun.jersey.spi.container.ContainerRequestFilters", "com.sun.jersey.api.container.filter.GZIPContentEncodingFilter"));
			parameters.Add(new KeyValuePair<string, string>("com.sun.jersey.spi.container.ContainerResponseFilters", "com.sun.jersey.api.container.filter.GZIPContentEncodingFilter"));
			parameters.Add(new KeyValuePair<string, string>("requestProcessorAttribute", "JerseyListener"));
			AddJavaServletDefinition(rootNode, "WFJerseyListener", "org.glassfish.jersey.servlet.ServletContainer", parameters, namespaceManager);
			AddJavaServletMapping(rootNode, "WFJerseyListener", "/wfrest/*", namespaceManager);

			// The file is deleted and then written again as UTF-8, indented with one tab per
			// level.
			File.Delete(wfWebWmlPath);
			using (XmlTextWriter w = new XmlTextWriter(wfWebWmlPath, Encoding.UTF8))
			{
				w.Formatting = Formatting.Indented;
				w.Indentation = 1;
				w.IndentChar = '\t';
				wfWebXml.Save(w);
			}

			// When SERVLET_DIR has a location and its parent folder exists, the saved web.xml is
			// copied there, overwriting any earlier copy.
			DirectoryType servletDir = m_WFEnv.Properties.GetPropertyValue<DirectoryType>("SERVLET_DIR");
			if (servletDir != null && servletDir.Location != null)
			{
				string parentPath = Path.Combine(servletDir.Location, "..");
				if (Directory.Exists(parentPath))
				{
					File.Copy(wfWebWmlPath, Path.Combine(parentPath, "web.xml"), true);
				}
			}
		}

		/// <summary>
		/// Lists QueryViewer servlet classes shipped with the tool. USE_ANNOTATIONS set to "Yes"
		/// picks the servlet30 folder, and any other value picks servlet25. Files whose lowercased
		/// name ends in "_impl.class" are skipped. "Foo.class" becomes "qviewer.services.Foo". A
		/// missing folder gives an empty list.
		/// </summary>
		private IList<string> GetExternalServletClasses(string wfEnvPath)
		{
			var result = new List<string>();
			string qViewerType = m_WFEnv.Properties["USE_ANNOTATIONS"].ToString() == "Yes" ? "servlet30" : "servlet25";
			var qViewerDir = new DirectoryInfo(Path.Combine(PathHelper.StartupPath, @"gxjava\QueryViewer\classes\" + qViewerType + @"\" + QUERY_VIEWER_SUB_DIR));
			if (qViewerDir.Exists)
			{
				string packagePrefix = QUERY_VIEWER_SUB_DIR.Replace(@"\", ".");
				foreach (FileInfo classFile in qViewerDir.GetFiles("*.class"))
				{
					if (!classFile.Name.ToLower().EndsWith("_impl.class"))
						result.Add(packagePrefix + "." + classFile.Name.Replace(".class", string.Empty));
				}
			}
			return result;
		}

		/// <summary>
		/// Short form where the servlet-name equals the class name and there are no init
		/// parameters.
		/// </summary>
		private void AddJavaServletDefinition(XmlNode rootNode, string className, XmlNamespaceManager nsManager)
		{
			AddJavaServletDefinition(rootNode, className, className, new List<KeyValuePair<string, string>>(), nsManager);
		}

		/// <summary>
		/// Adds a servlet only when no servlet with the same servlet-name exists; an existing one
		/// is never changed, even if its class differs. Child order in a new element is
		/// servlet-name, the init-params, then servlet-class, because the class element is appended
		/// after the parameter loop.
		/// </summary>
		private void AddJavaServletDefinition(XmlNode rootNode, string name, string className, IEnumerable<KeyValuePair<string, string>> parameters, XmlNamespaceManager nsManager)
		{
			if (rootNode.SelectSingleNode($"ns:servlet[ns:servlet-name='{name}']", nsManager) == null)
			{
				XmlElement xmlElement = rootNode.OwnerDocument.CreateElement("servlet", rootNode.NamespaceURI);

				var servletName = rootNode.OwnerDocument.CreateElement("servlet-name", rootNode.NamespaceURI);
				servletName.InnerText = name;
				xmlElement.AppendChild(servletName);

				var servletClass = rootNode.OwnerDocument.CreateElement("servlet-class", rootNode.NamespaceURI);
				servletClass.InnerText = className;
				foreach (KeyValuePair<string, string> param in parameters)
				{
					var initParam = rootNode.OwnerDocument.CreateElement("init-param", rootNode.NamespaceURI);
					xmlElement.AppendChild(initParam);

					var paramName = rootNode.OwnerDocument.CreateElement("param-name", rootNode.NamespaceURI);
					paramName.InnerText = param.Key;
					initParam.AppendChild(paramName);

					var paramValue = rootNode.OwnerDocument.CreateElement("param-value", rootNode.NamespaceURI);
					paramValue.InnerText = param.Value;
					initParam.AppendChild(paramValue);
				}

				xmlElement.AppendChild(servletClass);
				rootNode.AppendChild(xmlElement);

			}
		}

		/// <summary>
		/// The URL is "/" plus the class name, e.g. "qviewer.services.Foo" maps to
		/// "/qviewer.services.Foo" and, through the overload, to "/servlet/qviewer.services.Foo".
		/// </summary>
		private void AddJavaServletMapping(XmlNode rootNode, string className, XmlNamespaceManager nsManager)
		{
			AddJavaServletMapping(rootNode, className, "/" + className, nsManager);
		}

		/// <summary>
		/// Adds a mapping only when none exists for this servlet-name. Each new mapping carries two
		/// url-patterns, the given one and the same pattern prefixed with "/servlet".
		/// </summary>
		private void AddJavaServletMapping(XmlNode rootNode, string name, string urlPattern, XmlNamespaceManager nsManager)
		{
			if (rootNode.SelectSingleNode($"ns:servlet-mapping[ns:servlet-name='{name}']", nsManager) == null)
			{
				var xmlElement = rootNode.OwnerDocument.CreateElement("servlet-mapping", rootNode.NamespaceURI);

				var servletName = rootNode.OwnerDocument.CreateElement("servlet-name", rootNode.NamespaceURI);
				servletName.InnerText = name;
				xmlElement.AppendChild(servletName);

				var urlPatternNode = rootNode.OwnerDocument.CreateElement("url-pattern", rootNode.NamespaceURI);
				urlPatternNode.InnerText = urlPattern;
				xmlElement.AppendChild(urlPatternNode);

				urlPatternNode = rootNode.OwnerDocument.CreateElement("url-pattern", rootNode.NamespaceURI);
				urlPatternNode.InnerText = "/servlet" + urlPattern;
				xmlElement.AppendChild(urlPatternNode);

				rootNode.AppendChild(xmlElement);
			}
		}

		#endregion

		#region Java Step 2: Update client.cfg and connection.gam

		/// <summary>
		/// client.cfg sits under build\classes\java\main plus the application namespace with dots
		/// turned into backslashes, e.g. namespace "a.b" gives ...\main\a\b\client.cfg. When that
		/// file is missing, nothing in this method runs, including the QueryViewer metadata update.
		/// </summary>
		private void UpdateJavaCfgs()
		{
			string wfClientCfgPath = Path.Combine(Path.Combine(Path.Combine(KBModelHelper.GetFullPath(m_WFEnv), @"build\classes\java\main"), KBModelHelper.GetApplicationNamespace(m_WFEnv).Replace('.', '\\').Trim()), JAVA_CFG_FILE_NAME);
			if (File.Exists(wfClientCfgPath))
			{
				string[] content = File.ReadAllLines(wfClientCfgPath);
				StringBuilder sb = new StringBuilder();
				// The "[Client]" header is matched case-insensitively, rewritten as "[Client]" and
				// followed by a fresh GXFLOW_DATASTORE line (upper-cased name) and, when a schema
				// exists, a GXFLOW_DB_SCHEMA line. Old lines starting with those keys are dropped
				// everywhere, so values never repeat. Without a [Client] header the keys are only
				// removed.
				foreach (string line in content)
				{
					if (line.Equals("[Client]", StringComparison.InvariantCultureIgnoreCase))
					{
						sb.AppendLine("[Client]");
						sb.AppendLine($"GXFLOW_DATASTORE={GetDataStoreUsedByWorkflowEngine(m_WFEnv.Model).Category.Name.ToUpper()}");

						string schema = KBModelHelper.GetWorkflowDBSchema(KBModelHelper.GetWorkflowDataStore(m_WFEnv.Model));
						if (!String.IsNullOrEmpty(schema))
							sb.AppendLine($"GXFLOW_DB_SCHEMA={schema}");

					}
					else if (!line.StartsWith("GXFLOW_DATASTORE") && !line.StartsWith("GXFLOW_DB_SCHEMA"))
                        sb.AppendLine(line);
				}
				File.WriteAllText(wfClientCfgPath, sb.ToString());

				// connection.gam is taken from the environment's bin folder and is only copied,
				// never edited.
				string gam = Path.Combine(KBModelHelper.GetFullBinPath(m_WFEnv), GAM_CONNECTION_FILE_NAME);
				string wfClientCfgClassPath = KBModelHelper.GetJavaWorkflowClassesFullPath(m_WFEnv);
				string servletPath = m_WFEnv.Properties.GetPropertyValue<DirectoryType>("SERVLET_DIR").Location;
				string generalClassPath = KBModelHelper.GetJavaServletClassesFullPath(m_WFEnv);
				string wfClassPath = KBModelHelper.GetJavaWorkflowServletClassesFullPath(m_WFEnv);
				// Folder where the QueryViewer servlet classes live under SERVLET_DIR, so they can
				// read the same client.cfg.
				string libDir = Path.Combine(m_WFEnv.Properties["SERVLET_DIR"].ToString(), QUERY_VIEWER_SUB_DIR);

				//Copy client.cfg to various locations
				IOHelper.CopyFileTo(wfClientCfgPath, servletPath, true);
				// Each copy overwrites an existing file of the same name in the target folder.
				IOHelper.CopyFileTo(wfClientCfgPath, generalClassPath, true);
				IOHelper.CopyFileTo(wfClientCfgPath, wfClientCfgClassPath, true);
				IOHelper.CopyFileTo(wfClientCfgPath, wfClientCfgClassPath, true);
				IOHelper.CopyFileTo(wfClientCfgPath, wfClassPath, true);
				IOHelper.CopyFileTo(wfClientCfgPath, libDir, true);

				//Copy connection.gam to various locations
				IOHelper.CopyFileTo(gam, wfClientCfgClassPath, true);
				IOHelper.CopyFileTo(gam, wfClassPath, true);

				// Runs after the cfg copies; the metadata file is extracted into the environment's
				// private folder.
				UpdateGXQueryMetadata(JAVA_GXQUERY_METADATA_FILE_NAME);

				//Copy Java private
				IOHelper.CopyFiles(Path.Combine(KBModelHelper.GetFullPath(m_WFEnv), "private"), Path.Combine(servletPath, @"..\private"), "*.*", true);
			}
		}

		#endregion

		#endregion

		#region .NET

		/// <summary>
		/// Edits web.config and client.exe.config when they exist. wfEndpointInserted collects
		/// whether any helper changed web.config, and the file is saved only then. Since
		/// AddNetWorkflowConfigEntries always returns true, an existing appSettings section is
		/// enough to cause a save.
		/// </summary>
		private void DoNet()
		{ 
			string wfEnvPath = KBModelHelper.GetFullPath(m_WFEnv);

			string webConfigPath = Path.Combine(wfEnvPath, "web.config");
			if (File.Exists(webConfigPath))
			{
				XmlDocument doc = new XmlDocument();
				doc.Load(webConfigPath);
				bool wfEndpointInserted = false;

				XmlElement node;

				//Update appSettings in web.config
				node = doc.SelectSingleNode("/configuration/appSettings") as XmlElement;
				if (node != null)
				{
					wfEndpointInserted = AddNetWorkflowConfigEntries(node);
				}

				//httpHandlers (or handlers for IIS7)
				bool iis6 = m_WFEnv.Properties.GetPropertyValue<string>("IIS_VERSION") == "idIIS_VERSION_IIS6";
				if (iis6)
					node = doc.SelectSingleNode("/configuration/system.web/httpHandlers") as XmlElement; //IIS6
				else
					node = doc.SelectSingleNode("/configuration/system.webServer/handlers") as XmlElement; //IIS7

				if (node != null)
				{
					// Using |= keeps earlier changes flagged while each pattern is tried.
					foreach(string urlPattern in s_WFUrlPatterns)
						wfEndpointInserted |= AddNetHandlerFactory(node, iis6, "GXflow Handler for " + urlPattern,
						urlPattern, NET_WF_HANDLER_FACTORY_NAME);
					
					// The handler factory DLL is copied into bin only if it ships under
					// Packages\QueryPreview\bin, but the handler entry is added either way.
					var model = m_WFEnv.Model.GetDesignModel();
					if(!model.HasEntities(s_QueryGuid) && !model.HasEntities(typeof(Jalnora.Elderen.Common.Objects.DataProvider).GUID))
					{ 
						//QueryViewer Handler
						//Copy QV httphandlerfactory to WF\BIN
						FileInfo qvHttpHandlerFinfo = new FileInfo(System.IO.Path.Combine(PathHelper.StartupPath, @"Packages\QueryPreview\bin\QueryViewer.Services.HttpHandlerFactory.dll"));
						if (qvHttpHandlerFinfo.Exists)
							qvHttpHandlerFinfo.CopyTo(Path.Combine(KBModelHelper.GetFullBinPath(m_WFEnv), qvHttpHandlerFinfo.Name), true);
						wfEndpointInserted |= AddNetHandlerFactory(node, iis6, "QueryViewer handler",
						"agxpl_*.aspx", "QueryViewer.Services.HttpHandlerFactory");
					}
				}

				// The model's HTTP_PROTOCOL set to "Secure" switches the mex binding, the metadata
				// GET attribute and the binding security mode to their HTTPS forms.
				bool secureConnections = ((m_WFEnv.Model as PropertiesObject).GetPropertyValue<string>("HTTP_PROTOCOL") == "Secure");

				// Services are written first. They refer by name to CustomBinding,
				// ServiceRestBehavior and ServiceDefaultBehavior, which the next two calls make
				// sure exist.
				wfEndpointInserted |= AddNetRestServices(doc, secureConnections);

				wfEndpointInserted |= AddNetBindings(doc, secureConnections);

				wfEndpointInserted |= AddNetBehaviors(doc, secureConnections);

				wfEndpointInserted |= AddNetRewriteRules(doc);

				if (wfEndpointInserted)
				{
					doc.Save(webConfigPath);
				}
			}

			// client.exe.config is saved, and copied into bin overwriting the old copy, only when
			// it has an appSettings section.
			webConfigPath = Path.Combine(wfEnvPath, "client.exe.config");
			if (File.Exists(webConfigPath))
			{
				XmlDocument doc = new XmlDocument();
				doc.Load(webConfigPath);

				XmlElement node = doc.SelectSingleNode("/configuration/appSettings") as XmlElement;
				if (node != null)
				{
					if (AddNetWorkflowConfigEntries(node))
					{
						doc.Save(webConfigPath);

						string consoleWebConfigPath = Path.Combine(KBModelHelper.GetFullBinPath(m_WFEnv), "client.exe.config");
						File.Copy(webConfigPath, consoleWebConfigPath, true);
					}
				}
			}

			UpdateGXQueryMetadata(NET_GXQUERY_METADATA_FILE_NAME);
		}       

        /// <summary>
        /// Same workflow settings as DoNet, but written to appsettings.json rather than web.config;
        /// handlers, service model and rewrite rules are not touched. The data store name is
        /// written as is here, while the Java path upper-cases it.
        /// </summary>
        private void DoNetCore()
        {
            string wfEnvPath = KBModelHelper.GetFullPath(m_WFEnv);
			string clientWebConfigPath = Path.Combine(wfEnvPath, "client.exe.config");
			string wfAppSettings = Path.Combine(wfEnvPath, "appsettings.json");
			Ent.GxDataStore wfDataStore = KBModelHelper.GetWorkflowDataStore(m_WFEnv.Model);

			if (File.Exists(wfAppSettings))
			{
				// GX_FLOW_ENABLED is forced to "1". GXflowDBSchema is set when a schema exists and
				// removed otherwise, so a stale schema does not survive.
				configuration c = JsonHelper.Deserialize<configuration>(File.ReadAllText(wfAppSettings), Encoding.UTF8);

				c.appSettingsDictionary["GX_FLOW_ENABLED"] = "1";
				c.appSettingsDictionary["GXflowDataStore"] = GetDataStoreUsedByWorkflowEngine(m_WFEnv.Model).Category.Name;
				string wfDBSchema = KBModelHelper.GetWorkflowDBSchema(wfDataStore);
				if (!String.IsNullOrEmpty(wfDBSchema))
					c.appSettingsDictionary["GXflowDBSchema"] = KBModelHelper.GetWorkflowDBSchema(wfDataStore);
				else if (c.appSettingsDictionary.ContainsKey("GXflowDBSchema"))
					c.appSettingsDictionary.Remove("GXflowDBSchema");

				File.WriteAllText(wfAppSettings, JsonHelper.Serialize(c, Encoding.UTF8));
			}

			if (File.Exists(clientWebConfigPath))
			{
				XmlDocument doc = new XmlDocument();
				doc.Load(clientWebConfigPath);
				// Both conditions must hold: the section must exist and the entries must be
				// written before the file is saved and copied to bin.
				if (doc.SelectSingleNode("/configuration/appSettings") is XmlElement node &&
					AddNetWorkflowConfigEntries(node))
				{
					doc.Save(clientWebConfigPath);

					string consoleWebConfigPath = Path.Combine(KBModelHelper.GetFullBinPath(m_WFEnv), "client.exe.config");
					File.Copy(clientWebConfigPath, consoleWebConfigPath, true);
				}
			}

			UpdateGXQueryMetadata(NET_GXQUERY_METADATA_FILE_NAME);
        }

		// Create the rewrite rule for WF REST services
		private bool AddNetRewriteRules(XmlDocument doc)
		{
			// Adds the "GXflow REST Services" rule and returns true only when no rule with that
			// name exists; an existing rule is left as is. Tracing the pattern, "wfrest/Svc/a/b"
			// captures "Svc" and "a/b" and is rewritten to "Svc.svc/rest/a/b".
			XmlElement rewriteRulesNode = (XmlElement)doc.SelectSingleNode(@"configuration/system.webServer/rewrite/rules");
			// When the rules section is missing, a rewrite element holding an empty rules element
			// is appended under system.webServer.
			if (rewriteRulesNode == null)
			{
				// New system.webServer/rewrite/rules section, assign new nodes
				XmlElement rewriteNode = doc.CreateElement("rewrite");

				XmlElement parentNode = (XmlElement)doc.SelectSingleNode("configuration/system.webServer");
				parentNode.AppendChild(rewriteNode);

				rewriteRulesNode = (XmlElement)doc.CreateElement("rules");
				rewriteNode.AppendChild(rewriteRulesNode);
			}

			if(rewriteRulesNode.SelectSingleNode($"./rule[@name='{NET_WF_REST_REWRITE_RULE_NAME}']") == null)
            { 
				//<rule name = "GXflow REST Services" stopProcessing = "true">
				XmlElement newRule = rewriteRulesNode.OwnerDocument.CreateElement("rule");
				rewriteRulesNode.AppendChild(newRule);
				AppendAttribute(newRule, "name", NET_WF_REST_REWRITE_RULE_NAME);
				AppendAttribute(newRule, "stopProcessing", "true");

				//<match url = "^wfrest/([\w \.-]+)/?(.*)$" />
				XmlElement match = rewriteRulesNode.OwnerDocument.CreateElement("match");
				newRule.AppendChild(match);
				AppendAttribute(match, "url", @"^wfrest/([\w \.-]+)/?(.*)$");

				//<action type = "Rewrite" url = "{R:1}.svc/rest/{R:2}" />
				XmlElement action = rewriteRulesNode.OwnerDocument.CreateElement("action");
				newRule.AppendChild(action);
				AppendAttribute(action, "type", "Rewrite");
				AppendAttribute(action, "url", "{R:1}.svc/rest/{R:2}");

				return true;
			}
			return false;
		}
		#region Update QueryViewer Source Code QueryViewerQueries.xml

		/// <summary>
		/// Does nothing unless IncludeAldanixBackoffice is set. Otherwise it extracts the metadata
		/// file from WFClient.zip, points each query at the workflow data store and schema, saves
		/// it, and records a UTC build timestamp.
		/// </summary>
		private void UpdateGXQueryMetadata(string metadataFileName)
		{
			if (AldanixInfo.GetInstance(m_WFEnv.Model.GetDesignModel()).IncludeAldanixBackoffice)
			{
				Ent.GxDataStore defaultDataStore = KBModelHelper.GetDefaultDataStore(m_WFEnv.Model);
				Ent.GxDataStore wfDataStore = KBModelHelper.GetWorkflowDataStore(m_WFEnv.Model);
				string wfDBSchema = KBModelHelper.GetWorkflowDBSchema(wfDataStore);
				string wfEnvPath = KBModelHelper.GetFullPath(m_WFEnv);
				string qvFileMetadataPath = Path.Combine(Path.Combine(wfEnvPath, "private"), metadataFileName);
				// The file name has its dots escaped to act as the match filter. The name mapper
				// keeps only the text after the last "/", so
				// "x/y/GXflow.Programs.QueryViewerQueries.xml" is written flat into private.
				IOHelper.ExtractZipFiles(Path.Combine(m_Descriptor.PlatformDirectory, "WFClient.zip"), Path.Combine(wfEnvPath, "private"), metadataFileName.Replace(".", @"\."), n => n.Substring(n.LastIndexOf("/") + 1));

				XmlDocument qvMetadata = new XmlDocument();
				qvMetadata.Load(qvFileMetadataPath);

				XmlNamespaceManager namespaceManager = new XmlNamespaceManager(qvMetadata.NameTable);
				// Binds "qv" to the root's namespace so that the Query and ConnectionInfo lookups
				// match elements in the document's default namespace.
				namespaceManager.AddNamespace("qv", qvMetadata.DocumentElement.NamespaceURI);

				foreach (XmlElement queryElement in qvMetadata.SelectNodes("//qv:Query", namespaceManager))
				{
					XmlElement storeElement = queryElement.SelectSingleNode("./qv:ConnectionInfo", namespaceManager) as XmlElement;
					// ConnectionInfo is replaced only when the workflow data store differs from
					// the default one; otherwise queries keep their shipped connection.
					if (storeElement != null && wfDataStore != defaultDataStore)
					{
						storeElement.InnerXml = string.Format("<DataStore>{0}</DataStore>", wfDataStore.Category.Name);
					}

					// With schema "WF", "GXFLOW_SCHEMA.T" becomes "WF.T"; with no schema it
					// becomes "T".
					string wfDBSchemaWithDot = String.IsNullOrEmpty(wfDBSchema) ? String.Empty : wfDBSchema + ".";

					foreach (XmlNode child in queryElement.ChildNodes)
					{
						// Only the first CDATA child of each query is rewritten; the loop stops
						// after it.
						if (child is XmlCDataSection)
						{
							child.InnerText = child.InnerText.Replace($"{GXQUERY_DB_SCHEMA_LITERAL}.", wfDBSchemaWithDot);
							break;
						}
					}
				}

				qvMetadata.Save(qvFileMetadataPath);

				AldanixInfoHelper.SaveLastBuildTimestamp(m_WFEnv.Model, DateTime.UtcNow);
			}
		}
		#endregion

		#region Helper methods

		/// <summary>
		/// An entry is skipped when any add element already has the same path, whatever its name or
		/// type. A new entry is prepended so it comes before existing handlers. The type repeats
		/// the handler name as assembly name, e.g. "QueryViewer.Services.HttpHandlerFactory,
		/// QueryViewer.Services.HttpHandlerFactory".
		/// </summary>
		private bool AddNetHandlerFactory(XmlElement root, bool iis6, string name, string urlPattern, string handlerName)
		{
			XmlDocument doc = root.OwnerDocument;
			if (root.SelectSingleNode(string.Format("add[@path = '{0}']", urlPattern)) == null)
			{
				XmlElement newNode = doc.CreateElement("add");
				if (!iis6)
					AppendAttribute(newNode, "name", name);
				AppendAttribute(newNode, "verb", "*");
				AppendAttribute(newNode, "path", urlPattern);
				AppendAttribute(newNode, "type", handlerName + ", " + handlerName);
				root.PrependChild(newNode);

				return true;
			}
			else
				return false;
		}

		/// <summary>
		/// Creates the services element under system.serviceModel when missing. Putting the call
		/// before "|| result" makes every service in s_RestServices get written; the reverse order
		/// would skip later ones once result became true.
		/// </summary>
		private bool AddNetRestServices(XmlDocument doc, bool secure)
		{
			//If there's no <services> tag, it's added to the document
			XmlElement servicesElement = (XmlElement)doc.SelectSingleNode(@"configuration/system.serviceModel/services");
			if (servicesElement == null)
			{
				servicesElement = doc.CreateElement("services");
				XmlElement serviceModelElement = (XmlElement)doc.SelectSingleNode(@"configuration/system.serviceModel");
				serviceModelElement.AppendChild(servicesElement);
			}

			bool result = false;
			foreach (string serviceName in s_RestServices)
			{
				result = AddNetRestService(servicesElement, serviceName, secure) || result;
			}

			return result;
		}

        /// <summary>
        /// Like AddNetRestServices, but it also creates system.serviceModel under configuration
        /// when that element is missing.
        /// </summary>
        private bool AddNetCoreRestServices(XmlDocument doc, bool secure)
        {
            XmlElement servicesElement = (XmlElement)doc.SelectSingleNode(@"configuration/system.serviceModel/services");
            if (servicesElement == null)
            {
                XmlElement serviceModelElement = (XmlElement)doc.SelectSingleNode(@"configuration/system.serviceModel");
                if (serviceModelElement == null)
                {
                    XmlElement configurationElement = (XmlElement)doc.SelectSingleNode(@"configuration");
                    serviceModelElement = doc.CreateElement("system.serviceModel");
                    configurationElement.AppendChild(serviceModelElement);
                }
                servicesElement = doc.CreateElement("services");
                serviceModelElement = (XmlElement)doc.SelectSingleNode(@"configuration/system.serviceModel");
                serviceModelElement.AppendChild(servicesElement);
            }

            bool result = false;
            foreach (string serviceName in s_RestServices)
            {
                result = AddNetRestService(servicesElement, serviceName, secure) || result;
            }

            return result;
        }

        /// <summary>
        /// Any existing service of the same name is removed and rebuilt, so its endpoints always
        /// follow the current secure flag; hence it always returns true. It writes three endpoints:
        /// the default on basicHttpBinding, "mex" for metadata, and "rest" on webHttpBinding. The
        /// contract attribute is the service name itself.
        /// </summary>
        private bool AddNetRestService(XmlElement root, string name, bool secure)
		{
			XmlDocument doc = root.OwnerDocument;
			string fqServiceName = string.Format("{0}.{1}_services", NET_GXFLOW_NAMESPACE, name.ToLower());

			if (root.SelectSingleNode(string.Format("service[@name='{0}']", fqServiceName)) is XmlElement preservice)
            {
                root.RemoveChild(preservice);
			}

			//<service name="");
			XmlElement serviceNode = doc.CreateElement("service");
			AppendAttribute(serviceNode, "name", fqServiceName);
			AppendAttribute(serviceNode, "behaviorConfiguration", "ServiceDefaultBehavior");
			root.AppendChild(serviceNode);

			//<endpoint address="" binding="basicHttpBinding" bindingConfiguration="CustomBinding" contract="IPWFImportGamRolesRest" />
			AddServiceEndPoint(serviceNode, string.Empty, "basicHttpBinding", null, "CustomBinding", fqServiceName);
			//<endpoint address="mex" binding="mexHttpsBinding" contract="IMetadataExchange" />
			AddServiceEndPoint(serviceNode, "mex", secure ? "mexHttpsBinding" : "mexHttpBinding", null, null, "IMetadataExchange");
			//<endpoint address="rest" binding="webHttpBinding" behaviorConfiguration="ServiceRestBehavior" bindingConfiguration="CustomBinding" contract="IPWFImportGamRolesRest" />
			AddServiceEndPoint(serviceNode, "rest", "webHttpBinding", "ServiceRestBehavior", "CustomBinding", fqServiceName);
			return true;
		}

		/// <summary>
		/// Null arguments leave their attribute out, but an empty string is still written, which is
		/// how the default endpoint gets address="".
		/// </summary>
		private void AddServiceEndPoint(XmlElement root, string address, string binding, string behaviorConfiguration, string bindingConfiguration, string contract)
		{
			XmlElement endPoint = root.OwnerDocument.CreateElement("endpoint");

			if (address != null)
				AppendAttribute(endPoint, "address", address);
			if (binding != null)
				AppendAttribute(endPoint, "binding", binding);
			if (behaviorConfiguration != null)
				AppendAttribute(endPoint, "behaviorConfiguration", behaviorConfiguration);
			if (bindingConfiguration != null)
				AppendAttribute(endPoint, "bindingConfiguration", bindingConfiguration);
			if (contract != null)
				AppendAttribute(endPoint, "contract", contract);

			root.AppendChild(endPoint);
		}

		/// <summary>
		/// Returns false with no change when system.serviceModel is missing. Otherwise it creates,
		/// only where missing, the chain of extension, behavior, metadata and serializer elements
		/// the services refer to. It returns true only if some element was created.
		/// </summary>
		private bool AddNetBehaviors(XmlDocument doc, bool secure)
		{
			XmlElement serviceModelNode = (XmlElement)doc.SelectSingleNode(@"configuration/system.serviceModel");
			if (serviceModelNode == null)
				return false;

			bool result = false;
			XmlElement extensionsNode = (XmlElement)serviceModelNode.SelectSingleNode("./extensions");
			if (extensionsNode == null)
			{
				extensionsNode = doc.CreateElement("extensions");
				serviceModelNode.AppendChild(extensionsNode);
				result = true;
			}

			XmlElement behaviorExtensionsNode = (XmlElement)extensionsNode.SelectSingleNode("./behaviorExtensions");
			if (behaviorExtensionsNode == null)
			{
				behaviorExtensionsNode = doc.CreateElement("behaviorExtensions");
				extensionsNode.AppendChild(behaviorExtensionsNode);
				result = true;
			}

			XmlElement customWebHttpNode = (XmlElement)behaviorExtensionsNode.SelectSingleNode("./add[@name='customWebHttp']");
			if (customWebHttpNode == null)
			{
				// The type string is built with the executing assembly's own version number.
				string version = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
				//<add name="customWebHttp" type="GeneXus.Utils.CustomHttpBehaviorExtensionElement, GxClasses, Version=3.0.101.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa" />
				customWebHttpNode = doc.CreateElement("add");
				AppendAttribute(customWebHttpNode, "name", "customWebHttp");
				AppendAttribute(customWebHttpNode, "type", "GeneXus.Utils.CustomHttpBehaviorExtensionElement, GxClasses, Version=" + version + ", Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa");
				behaviorExtensionsNode.AppendChild(customWebHttpNode);
				result = true;
			}

			XmlElement behaviorsElement = (XmlElement)serviceModelNode.SelectSingleNode("./behaviors");
			if (behaviorsElement == null)
			{
				behaviorsElement = doc.CreateElement("behaviors");
				serviceModelNode.AppendChild(behaviorsElement);
				result = true;
			}

			XmlElement endpointBehaviorsElement = (XmlElement)behaviorsElement.SelectSingleNode("./endpointBehaviors");
			if (endpointBehaviorsElement == null)
			{
				endpointBehaviorsElement = doc.CreateElement("endpointBehaviors");
				behaviorsElement.AppendChild(endpointBehaviorsElement);
				result = true;
			}

			XmlElement behaviorNode = (XmlElement)endpointBehaviorsElement.SelectSingleNode("./behavior[@name = 'ServiceRestBehavior']");
			if (behaviorNode == null)
			{
				//<behavior name="ServiceRestBehavior">
				behaviorNode = doc.CreateElement("behavior");
				AppendAttribute(behaviorNode, "name", "ServiceRestBehavior");
				endpointBehaviorsElement.AppendChild(behaviorNode);
				result = true;
			}

			XmlElement customWebHttpElement = (XmlElement)behaviorNode.SelectSingleNode("./customWebHttp");
			if (customWebHttpElement == null)
			{
				customWebHttpElement = doc.CreateElement("customWebHttp");
				behaviorNode.AppendChild(customWebHttpElement);
				result = true;
			}

			XmlElement serviceBehaviorsNode = (XmlElement)behaviorsElement.SelectSingleNode("./serviceBehaviors");
			if (serviceBehaviorsNode == null)
			{
				serviceBehaviorsNode = doc.CreateElement("serviceBehaviors");
				behaviorsElement.AppendChild(serviceBehaviorsNode);
				result = true;
			}

			behaviorNode = (XmlElement)serviceBehaviorsNode.SelectSingleNode("./behavior[@name = 'ServiceDefaultBehavior']");
			if (behaviorNode == null)
			{
				//<behavior name="ServiceDefaultBehavior">
				behaviorNode = doc.CreateElement("behavior");
				AppendAttribute(behaviorNode, "name", "ServiceDefaultBehavior");
				serviceBehaviorsNode.AppendChild(behaviorNode);
				result = true;
			}

			XmlElement serviceMetadataElement = (XmlElement)behaviorNode.SelectSingleNode("./serviceMetadata");
			if (serviceMetadataElement == null)
			{
				serviceMetadataElement = doc.CreateElement("serviceMetadata");
				behaviorNode.AppendChild(serviceMetadataElement);
				result = true;
			}

			// Set on every run, even for existing elements, but this does not count as a change in
			// result.
			AppendAttribute(serviceMetadataElement, secure ? "httpsGetEnabled" : "httpGetEnabled", "true");

			XmlElement dataContractSerializerElement = (XmlElement)behaviorNode.SelectSingleNode("./dataContractSerializer");
			if (dataContractSerializerElement == null)
			{
				dataContractSerializerElement = doc.CreateElement("dataContractSerializer");
				// Allows the largest object graph an int can count, 2147483647 items.
				AppendAttribute(dataContractSerializerElement, "maxItemsInObjectGraph", int.MaxValue.ToString());
				behaviorNode.AppendChild(dataContractSerializerElement);
				result = true;
			}

			return result;
		}

		/// <summary>
		/// Both bindings are always processed; the second call comes before "|| result" so it is
		/// never skipped.
		/// </summary>
		private bool AddNetBindings(XmlDocument doc, bool secure)
		{
			bool result = AddNetBinding(doc, "webHttpBinding", secure);
			result = AddNetBinding(doc, "basicHttpBinding", secure) || result;
			return result;
		}

		/// <summary>
		/// Returns false when system.serviceModel is missing. A new CustomBinding gets
		/// 10485760-byte (10 × 1024 × 1024) message and string limits and a transport security
		/// element with no client credentials.
		/// </summary>
		private bool AddNetBinding(XmlDocument doc, string name, bool secure)
		{
			XmlElement serviceModelNode = (XmlElement)doc.SelectSingleNode(@"configuration/system.serviceModel");
			if (serviceModelNode == null)
				return false;

			bool result = false;
			XmlElement bindingsElement = (XmlElement)serviceModelNode.SelectSingleNode("./bindings");
			if (bindingsElement == null)
			{
				bindingsElement = doc.CreateElement("bindings");
				serviceModelNode.AppendChild(bindingsElement);
				result = true;
			}

			XmlElement bindingTypeElement = (XmlElement)bindingsElement.SelectSingleNode("./" + name);
			if (bindingTypeElement == null)
			{
				bindingTypeElement = doc.CreateElement(name);
				bindingsElement.AppendChild(bindingTypeElement);
				result = true;
			}

			XmlElement securityElement = null;
			XmlElement customBindingElement = (XmlElement)bindingTypeElement.SelectSingleNode("./binding[@name='CustomBinding']");
			if (customBindingElement == null)
			{
				customBindingElement = doc.CreateElement("binding");
				AppendAttribute(customBindingElement, "name", "CustomBinding");
				AppendAttribute(customBindingElement, "maxReceivedMessageSize", "10485760"); //10 Mb
				bindingTypeElement.AppendChild(customBindingElement);
				result = true;

				securityElement = doc.CreateElement("security");
				AppendAttribute(securityElement, "mode", secure ? "Transport" : "None");
				customBindingElement.AppendChild(securityElement);

				XmlElement transportElement = doc.CreateElement("transport");
				AppendAttribute(transportElement, "clientCredentialType", "None");
				securityElement.AppendChild(transportElement);

				XmlElement readerQuotasElement = doc.CreateElement("readerQuotas");
				AppendAttribute(readerQuotasElement, "maxStringContentLength", "10485760"); //10 Mb
				customBindingElement.AppendChild(readerQuotasElement);
			}

			//Update security mode
			securityElement = (XmlElement)customBindingElement.SelectSingleNode("./security");
			if (securityElement != null)
				AppendAttribute(securityElement, "mode", secure ? "Transport" : "None");

			return result;
		}

		/// <summary>
		/// Removes the first GXflowDataStore and GXflowDBSchema entries and prepends fresh ones.
		/// Because both are prepended, GXflowDBSchema ends up before GXflowDataStore. The schema
		/// entry is written only for a non-empty schema. Always returns true.
		/// </summary>
		private bool AddNetWorkflowConfigEntries(XmlElement root)
		{
			XmlElement prevEntry = root.SelectSingleNode(string.Format("add[@key='{0}']", "GXflowDataStore")) as XmlElement;
			if (prevEntry != null)
			{
				root.RemoveChild(prevEntry);
			}
			prevEntry = root.OwnerDocument.CreateElement("add");
			AppendAttribute(prevEntry, "key", "GXflowDataStore");
			AppendAttribute(prevEntry, "value", GetDataStoreUsedByWorkflowEngine(m_WFEnv.Model).Category.Name);
			root.PrependChild(prevEntry);

			prevEntry = root.SelectSingleNode(string.Format("add[@key='{0}']", "GXflowDBSchema")) as XmlElement;
			if (prevEntry != null)
			{
				root.RemoveChild(prevEntry);
			}
			string wfDBSchema = KBModelHelper.GetWorkflowDBSchema(KBModelHelper.GetWorkflowDataStore(m_WFEnv.Model));
			if (!String.IsNullOrEmpty(wfDBSchema))
			{
				prevEntry = root.OwnerDocument.CreateElement("add");
				AppendAttribute(prevEntry, "key", "GXflowDBSchema");
				AppendAttribute(prevEntry, "value", wfDBSchema);
				root.PrependChild(prevEntry);
			}

			return true;
		}

		/// <summary>
		/// Works as "set or create": overwrites the value when the attribute exists, otherwise
		/// appends a new attribute.
		/// </summary>
		private static void AppendAttribute(XmlElement element, string attrName, string attrValue)
		{
			if (element.HasAttribute(attrName))
				element.SetAttribute(attrName, attrValue);
			else
			{
				XmlAttribute attr = element.OwnerDocument.CreateAttribute(attrName);
				attr.Value = attrValue;
				element.Attributes.Append(attr);
			}
		}

		/// <summary>
		/// Properties left out of the "all default" test in GetDataStoreUsedByWorkflowEngine, so a
		/// schema setting alone does not make the workflow store count as customised.
		/// </summary>
		private static string[] s_DSIgnoredProperties = new string[] { "CS_SCHEMA" };
		/// <summary>
		/// Returns the default data store when the workflow store is the same object, or when every
		/// property except CS_SCHEMA still has its default value. Otherwise it returns the workflow
		/// store. For example, a workflow store that only sets CS_SCHEMA yields the default store's
		/// name for GXflowDataStore, while the schema is still read from the workflow store
		/// elsewhere.
		/// </summary>
		private Ent.GxDataStore GetDataStoreUsedByWorkflowEngine(KBModel model)
		{
			Ent.GxDataStore wfDataStore = KBModelHelper.GetWorkflowDataStore(model);
			Ent.GxDataStore dfltDataStore = KBModelHelper.GetDefaultDataStore(model);
			if (wfDataStore == dfltDataStore)
				return dfltDataStore;

			//If all the properties are default, the default one is returned
			bool allPropertiesAreDefault = true;
			foreach(PropDefinition propDef in wfDataStore.Properties.GetPropertiesDefinition())
			{
				if (!(s_DSIgnoredProperties.Contains(propDef.Name) || propDef.IsDefaultValue(wfDataStore.Properties)))
				{
					allPropertiesAreDefault = false;
					break;
				}
			}
			return allPropertiesAreDefault ? dfltDataStore : wfDataStore;
		}
		#endregion
		#endregion
	}
}
