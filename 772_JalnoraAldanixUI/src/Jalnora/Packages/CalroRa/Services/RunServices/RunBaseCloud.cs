/*
 * Deploys a generated .NET web application to a remote cloud server over HTTP and builds the
 * commands used to compile, run and reorganize it. RunDotNet.DeployCloudApp passes the app pool,
 * framework version and an optional post command to RunBaseCloud.DeployCloudApp. That method
 * updates the developer menu, has the subclass build an incremental zip, uploads the zip in
 * fixed-size chunks and ends with a finish request. Every HTTP call goes through
 * HttpRequestHelper, which returns success and hands the server text back through a ref diag
 * string. RunDotNet also builds token dictionaries and entry commands, writes module assembly info
 * before compiling, and polls a started web server until it answers.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Net;
using System.Xml;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Modules;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Commands;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Resources;
using Jalnora.Elderen.Common.Run;
using Jalnora.Elderen.Common.Services;
using Jalnora.Udm.Framework;
using ICSharpCode.SharpZipLib.Zip;
using ICSharpCode.SharpZipLib.Core;
using Jalnora.Elderen.Common.Deployment;
using Jalnora.Elderen.Common.Tasks;
using Jalnora.Common.Helpers;

namespace Jalnora.Packages.CalroRa.Services.RunServices
{
	internal class DeployCloudHelper
	{
		/// <summary>
		/// Asks the remote server to create the application's database with one GET to its createdb
		/// endpoint. When CloudHelper.UseObroLioCloud() is true it returns true without sending
		/// anything. Otherwise the server's reply text or error reaches the caller in diag through
		/// SendHTTPRequest.
		/// </summary>
		internal static bool CreateDB(string serverURL, int dbms, string databaseName
			, string userId, string userPassword, ref string diag)
		{
			if (Jalnora.Elderen.Common.Helpers.CloudHelper.UseObroLioCloud())
				return true;
			// EscapeUriString is applied to the whole assembled URL, so characters such as spaces
			// in any of the values are percent-encoded.
			HttpWebRequest request = (HttpWebRequest)HttpWebRequest.Create(Uri.EscapeUriString(string.Format(
				"{0}/gxcloud/createdb?dbms={1}&dbname={2}&user={3}&pass={4}", serverURL, dbms, databaseName, userId, userPassword)));
			return HttpRequestHelper.SendHTTPRequest(request, ref diag);
		}
	}

    internal class HttpRequestHelper
    {
        /// <summary>
        /// Sends an already-built request and reports success only when a response arrives with
        /// status 200. diag is always overwritten: first with "", then with the response body, or
        /// on an exception with whatever body was read plus the exception's message.
        /// </summary>
        internal static bool SendHTTPRequest(HttpWebRequest request, ref string diag)
        {
            bool success = false;
            string responseBody = "";
			HttpWebResponse result = null;
			try
			{
				diag = "";
				// For HttpWebRequest, error statuses normally surface as a WebException from
				// GetResponse, so they land in the catch block rather than in the status
				// comparison below.
				result = (request.GetResponse() as HttpWebResponse);
				responseBody = new StreamReader(result.GetResponseStream()).ReadToEnd();
				success = (result.StatusCode == HttpStatusCode.OK);
                diag = responseBody;
			}
            catch (Exception ex)
            {
				// GetLeftPart(UriPartial.Path) keeps only scheme, host and path, so the query
				// string and its parameters are not written to the trace.
				Jalnora.Common.Tracing.TraceManager.Error("Could not get response from: " + request.Address.GetLeftPart(UriPartial.Path), ex);
                diag = GetMessage(responseBody, ex);
                success = false;
            }
			finally
			{
				// result is still null when GetResponse threw; otherwise closing here releases the
				// connection whether reading succeeded or not.
				if (result != null)
					result.Close();
			}
            return success;
        }

        /// <summary>
        /// Adds a newline only when a body exists. For example, "" and "timeout" gives "timeout",
        /// while "busy" and "timeout" gives "busy\ntimeout".
        /// </summary>
        private static string GetMessage(string responseBody, Exception ex)
        {
            if (!string.IsNullOrEmpty(responseBody))
                responseBody += "\n";
            return responseBody += ex.Message;
        }
    }

	/// <summary>
	/// Base for run services that can deploy to the cloud. It holds the chunked upload protocol and
	/// leaves building the archive and the public DeployCloudApp(model) entry to subclasses.
	/// </summary>
	public abstract class RunBaseCloud : RunBase
	{
		/// <summary>
		/// This is a relative name: RunDotNet builds the file with the current directory set to the
		/// web target path, and TestCommandWebServer looks for it under that path.
		/// </summary>
		protected const string TRANSFER_FILE = "gx_last_transfer.zip";

		#region Constructor
		protected RunBaseCloud(GxEnvironment environment)
			: base(environment)
		{
			// When no Docker executer is available, Executer stays null and RunDotNet.GetEntry
			// falls back to its own command builders.
			if (CalroRaServices.IsDockerExecuterAvailable)
			{
				this.Executer = CalroRaServices.DockerExecuter.GetExecuter(environment); 
			}
		}
		#endregion

		#region Properties
		public virtual IDockerExecuter Executer { get; protected set; }
		#endregion

		#region Deploy To Cloud 
		/// <summary>
		/// The comparison is exact and case-sensitive, so only the string "Yes" enables cloud
		/// deploy; "yes" or a missing value yields false.
		/// </summary>
		public bool DeployToCloudEnabled()
		{
			string deployToCloudValue;
			deployToCloudValue = m_CurrentEnvironment.Properties.GetPropertyValue<string>("DEPLOY_CLOUD");
			return deployToCloudValue == "Yes";
		}
		#endregion


		public abstract bool DeployCloudApp(KBModel model);

		/// <summary>
		/// Gathers the data store's name, credentials and DBMS code from the model, plus the
		/// DEPLOY_WEBROOT server URL, and hands them to DeployCloudHelper.CreateDB; its diag text
		/// comes back through the ref parameter.
		/// </summary>
		protected bool DeployCloudDB(KBModel model, ref string diag)
		{
			string serverURL = m_CurrentEnvironment.Properties.GetPropertyValue<string>("DEPLOY_WEBROOT");
			string databaseName = (model.GetAs<BeldeLia>()).DataStore.Properties.GetPropertyValue<string>("CS_DBNAME");
			string userId = (model.GetAs<BeldeLia>()).DataStore.Properties.GetPropertyValue<string>("USER_ID");
			string userPassword = (model.GetAs<BeldeLia>()).DataStore.Properties.GetPropertyValue<string>("USER_PASSWORD");
			int dbms = model.GetAs<BeldeLia>().DataStore.Dbms;
			return DeployCloudHelper.CreateDB(serverURL, dbms, databaseName, userId, userPassword, ref diag);
		}

		protected abstract void BuildTransferTARFile(KBModel model, String path, string zipFile);

		protected bool DeployCloudApp(KBModel model, string serviceName, string path, string zipFile, string apppool, ref string diag)
		{
			return DeployCloudApp(model, serviceName, path, zipFile, apppool, string.Empty, string.Empty, ref diag);
		}

		/// <summary>
		/// The full deploy sequence is: update the developer menu, build the archive, upload it in
		/// chunks, then send a finish request. The chunk loop and the finish step each stop at the
		/// first failed request, and any failure deletes the last transfer file through
		/// CloudHelper.DeleteLastTransferFile.
		/// </summary>
		protected bool DeployCloudApp(KBModel model, string serviceName, string path, string zipFile, string apppool, string frameworkVersion, string sPostCommand , ref string diag)
		{
			GenerateDashboardDevMenuEntry(model,path);

			BuildTransferTARFile(model, path, zipFile);

			string serverURL = m_CurrentEnvironment.Properties.GetPropertyValue<string>("DEPLOY_WEBROOT");
			// Spaces are removed from the virtual directory, so "My App" is sent as appname
			// "MyApp"; AppPoolName applies the same rule.
			string appname = m_CurrentEnvironment.Properties.GetPropertyValue<string>("DEPLOY_CLOUD_VIRTUAL_DIRECTORY").Replace(" ", "");
			bool success = true;
			BeldeLia beldeLia = model.GetAs<BeldeLia>();
			byte[] fileBytes = File.ReadAllBytes(Jalnora.Elderen.Common.Helpers.CloudHelper.GetLastTransferFile(beldeLia));
			// Each chunk is 255 KB, that is 261120 bytes.
			int blockSize = 1024 * 255;
			int offset;
			int length = fileBytes.Length;

			CommonServices.Output.AddLine(string.Format("Uploading {0} Kbytes", fileBytes.Length / 1024));

			HttpWebRequest request;
			string sFrameworkVer = string.Empty;
			if (!string.IsNullOrEmpty(frameworkVersion))
			{
				sFrameworkVer = string.Format("&frameworkVer={0}", frameworkVersion);
			}
			// For a 600000-byte file, offsets 0, 261120 and 522240 write 261120, 261120 and 77760
			// bytes. length drops to 338880 and then 77760, so the second pass prints "330 Kbytes
			// left". The loop ends once offset passes the file size or a request fails.
			for (offset = 0; success && offset < fileBytes.Length; offset = offset + blockSize)
			{
				if (offset > 0)
			    {
					CommonServices.Output.AddLine(string.Format("{0} Kbytes left", length / 1024));
			    }

				// The first chunk is sent with filemode=first and every later one with
				// filemode=continue, and the optional frameworkVer parameter is appended to each
				// request.
				request = (HttpWebRequest)HttpWebRequest.Create(Uri.EscapeUriString(string.Format(
					"{0}/gxcloud/{2}?appname={1}&fileformat=zip&filemode={3}{4}", serverURL, appname,  serviceName, offset == 0 ? "first" : "continue", sFrameworkVer)));
				request.Method = "POST";
				request.ContentType = "application/octet-stream";
                using (Stream oRequest = request.GetRequestStream())
				{
					// length holds the bytes not yet sent, so Math.Min keeps the final write
					// inside the array.
					oRequest.Write(fileBytes, offset, Math.Min(length, blockSize));
				}
				success = HttpRequestHelper.SendHTTPRequest(request, ref diag);
				length = length - blockSize;
			}

			if (success)
			{
				// The finish request has no body (ContentLength 0) and carries the app pool and
				// post command; a non-empty post command is also what prints the reorganization
				// message below.
				request = (HttpWebRequest)HttpWebRequest.Create(Uri.EscapeUriString(string.Format(
					"{0}/gxcloud/{2}?appname={1}&fileformat=zip&filemode=finish&apppool={3}&postcommand={4}{5}", serverURL, appname, serviceName, apppool, sPostCommand, sFrameworkVer)));
				request.Method = "POST";
				request.ContentLength = 0;
				CommonServices.Output.AddLine("Deploying website");
				if (!string.IsNullOrEmpty(sPostCommand)) 
					CommonServices.Output.AddLine("Running remote database reorganization");
				success = HttpRequestHelper.SendHTTPRequest(request, ref diag);
			}

			if (!success)
			{
				try
				{
					// A failure while deleting is reported to the output instead of being thrown,
					// so the method still returns false normally.
					Jalnora.Elderen.Common.Helpers.CloudHelper.DeleteLastTransferFile(beldeLia);
				}
				catch (Exception ex)
				{
					CommonServices.Output.AddErrorLine(ex.Message);
				}
			}

			return success;
		}

		/// <summary>
		/// Does anything only when the model has an environment with Generator 26 whose ANDROID and
		/// AndroidCopyAPKToCloud properties are both true. CopyAllMainsApk then always runs, but
		/// the menu entry is written only when the startup object is a dashboard.
		/// </summary>
		private void GenerateDashboardDevMenuEntry(KBModel model, string path)
		{
			// THIS METHOD WILL CREATE AN ENTRY IN DEVELOPER MENU DISPLAYING A LNK TO THE DOWNLOADABLE. APK
			// WHEN THE START UP OBJECT IS A DASHBOARD
			GxEnvironment sdGenerator = GetSDGen(model);
			if (sdGenerator == null)
				return;

			// Only a startup object of type Dashboard fills dashboardStartup; any other type, or
			// no startup object, leaves it empty.
			KBObjectReference startupObject = ((PropertiesObject)sdGenerator.Model).GetPropertyValue<KBObjectReference>("StartupObject");

			string dashboardStartup = string.Empty;
			if (startupObject != null)
			{
				if (startupObject.EntityKey.Type == ObjClass.Dashboard)
				{
					dashboardStartup = startupObject.GetName(model);
				}
			}

			if ((!sdGenerator.Properties.GetPropertyValue<bool>("ANDROID")) || (!sdGenerator.Properties.GetPropertyValue<bool>("AndroidCopyAPKToCloud")))
			{
				return;
			}

			CopyAllMainsApk(model, path);

			if (String.IsNullOrEmpty(dashboardStartup))
			{
				return;
			}

			ReplaceDashboardEntry(model, dashboardStartup, path);
		}

		/// <summary>
		/// Returns the first environment whose Generator is 26, or null when the model has none.
		/// </summary>
		protected static GxEnvironment GetSDGen(KBModel model)
		{
			return model.GetAs<BeldeLia>().Environments.FirstOrDefault(env => env.Generator == 26);
		}

		/// <summary>
		/// Empty hook here; subclasses may copy files into the deploy path before the archive is
		/// built.
		/// </summary>
		protected virtual void CopyAllMainsApk(KBModel model, string path)
		{
		}

		/// <summary>
		/// Picks the developer menu file by this environment's generator. 12 uses
		/// static\DeveloperMenu.xml under the deploy path, 15 uses web\execute.xml under the
		/// model's target path, and any other uses web\DeveloperMenu.xml there. If the file is
		/// missing it is left alone.
		/// </summary>
		private void ReplaceDashboardEntry(KBModel model, string objName, string path)
		{
			string devMenu = Path.Combine(model.KB.Location, ((Jalnora.Udm.Framework.Model)model).TargetPath);
			if (m_CurrentEnvironment.Generator == 12)
			{
				devMenu = Path.Combine(path, "static\\DeveloperMenu.xml");
			}
			else if (m_CurrentEnvironment.Generator == 15)
			{
				devMenu = Path.Combine(devMenu, "web\\execute.xml");
			}
			else
			{
				devMenu = Path.Combine(devMenu, "web\\DeveloperMenu.xml");
			}
			if (File.Exists(devMenu))
			{
				try
				{
					XmlDocument doc = new XmlDocument();
					doc.Load(devMenu);

					// An existing Dashboards element is emptied and an absent one is created, so
					// the file ends with exactly one Android entry. If the Objects root is
					// missing, the null from SelectSingleNode throws and lands in the catch below.
					XmlNode node = doc.SelectSingleNode("Objects/Dashboards");
					if (node == null)
					{
						XmlElement dashboards = doc.CreateElement("Dashboards");
						doc.SelectSingleNode("Objects").AppendChild(dashboards);
						node = dashboards;
					}

					node.RemoveAll();
					XmlElement androidElement = doc.CreateElement("Android");
					node.AppendChild(androidElement);

					XmlElement name = doc.CreateElement("Name");
					XmlElement uri = doc.CreateElement("URI");

					name.InnerText = objName;

					uri.InnerText = m_CurrentEnvironment.Properties.GetPropertyValue<string>("WebRoot").Replace("servlet/", "") + objName + ".apk";

					androidElement.AppendChild(name);
					androidElement.AppendChild(uri);

					doc.Save(devMenu);
				}
				catch (Exception ex)
				{
					// Load or save errors are shown as error lines and not rethrown, so the deploy
					// goes on.
					CommonServices.Output.AddErrorLine(ex.Message);
				}
			}
		}
	}

	/// <summary>
	/// The .NET run service. It builds compile, run and init-data commands, prepares module
	/// assembly info and tokens, deploys through the "deployappcsharp" service and polls the web
	/// server until it answers.
	/// </summary>
	public abstract class RunDotNet : RunBaseCloud
	{
		protected const int PORT_WEBSERVER = 8082;
		protected const int PORT_WEBSERVER2 = 8083;

		protected const int DOT_NET_FRAMEWORK_35 = 35;
		protected const int DOT_NET_FRAMEWORK_40 = 4;

		protected const string DOT_NET_APPPOOL_FW35 = " -apppool \"DefaultAppPool\"";
		protected const string DOT_NET_APPPOOL_FW40 = " -apppool \"ASP.NET V4.0\"";


		protected const string OUTPUT_SECTION_ID_WEBAPPCONFIG = "WebAppConfig";

		/// <summary>
		/// Format string with five slots: {0} module owner, {1} year, {2} product namespace, {3}
		/// assembly version and {4} file version, filled in by PreCompileModule.
		/// </summary>
		protected readonly string ModuleAssemblyInfo =
		"using System.Reflection;" + Environment.NewLine
		+ "using System.Security;" + Environment.NewLine
		+ "[assembly: AssemblyCompany(\"{0}\")]" + Environment.NewLine
		+ "[assembly: AssemblyCopyright(\"Copyright @{1} {0}. All Rights Reserved\")]" + Environment.NewLine
		+ "[assembly: AssemblyProduct(\"{2}\")]" + Environment.NewLine
		+ "[assembly: AssemblyVersion(\"{3}\")]" + Environment.NewLine
        + "[assembly: AssemblyFileVersion(\"{4}\")]" + Environment.NewLine
        + "[assembly: AllowPartiallyTrustedCallers]" + Environment.NewLine;

		#region Constructor
		public RunDotNet(GxEnvironment environment)
			: base(environment)
		{
		}
		#endregion

		#region Properties
		public string Verbosity
		{ get; set; }
		public string Configuration
		{ get; set; }
		#endregion
		#region Methods

		#region abstract methods
		public abstract string GetCompileCommand(KBModel model, bool isReorg, Guid pgmType);
		public abstract string GetExecuteCommand(KBModel model, bool isReorg, bool createDataBase, Guid pgmType, String mainType,
						IEnumerable<KeyValuePair<String, String>> tokens);
		public abstract string GetInitDataCommand();
		public abstract string GetGeneratedFileCommand();
		public abstract string GetCompiledFileCommand();
		public abstract string GetPostCompileCommand();
		#endregion

		public override bool PreCompileList(KBModel model, IList<CompileItemInfo> compileItemsInfo)
		{
			PreCompileModule(model, compileItemsInfo);
			return true;
		}

		/// <summary>
		/// Uses only the first compile item keyed as a Module. It writes
		/// &lt;namespace&gt;AssemblyInfo.cs into the web target path, then calls
		/// PreCompileModuleImpl with an empty assembly set for subclasses to fill.
		/// </summary>
		protected void PreCompileModule(KBModel model, IList<CompileItemInfo> compileItemsInfo)
		{
			CompileItemInfo compileModule = compileItemsInfo.FirstOrDefault(info => info.Key != null && info.Key.Type == KBObjectClasses.Module);
			if (compileModule != null)
			{
				Module module = KBObject.Get(model, compileModule.Key) as Module;
				if (module != null)
				{
					HashSet<string> assemblies = new HashSet<string>();
					string modullueNameSpace = ObjectModuleHelper.SignificantQualifiedName(module);
					BeldeLia beldeLia = model.GetAs<BeldeLia>();

					string assemblyInfoFileName = modullueNameSpace + "AssemblyInfo.cs";

					File.WriteAllText(Path.Combine(beldeLia.WebTargetFullPath, assemblyInfoFileName), string.Format(ModuleAssemblyInfo,
						module.GetPropertyValue<string>("ModuleOwner")
						, DateTime.Now.Year.ToString()
						, modullueNameSpace
						, string.Format("{0}.0.0.0", Jalnora.Common.Helpers.VersionHelper.GetMajorVersionNumber(module.GetPropertyValue<string>("ModuleVersion"), 1))
						, module.GetPropertyValue<string>("ModuleVersion")
					));
					PreCompileModuleImpl(beldeLia, module, modullueNameSpace, assemblies, assemblyInfoFileName);
				}
			}
		}

		public virtual void PreCompileModuleImpl(BeldeLia beldeLia, Module module, string moduleName, HashSet<string> assemblies, string assemblyInfoFileName)
		{
		}

		/// <summary>
		/// Copies the model tokens over the base tokens, overwriting any keys that clash, then adds
		/// name tokens. For "Mod\Proc", GxObjName is "mod\proc", GxObjNameModule is "mod.proc" and
		/// GxBldObjNameModule is "mod-proc". "Reorganization" keeps its case and gets no module
		/// tokens.
		/// </summary>
		public override IDictionary<String, String> GetTokens(KBModel model, Guid pgmType, String pgmName, Boolean isMain, String execParams)
		{
			IDictionary<String, String> tokens = base.GetTokens(model, pgmType, pgmName, isMain, execParams);

			GetModelTokens(model).ToList().ForEach(t => tokens[t.Key] = t.Value);

			string objectName = GetPgmFileName(m_CurrentEnvironment, pgmType, pgmName, isMain);
			tokens["GxObjNameOriginal"] = objectName;
			if (objectName.Equals("Reorganization"))
			{
				tokens["GxObjName"] = objectName;
			}
			else
			{
				string gxObjName = objectName.ToLower();
				tokens["GxObjName"] = gxObjName;
				tokens["GxObjNameModule"] = gxObjName.Replace('\\', '.');
				tokens["GxBldObjNameModule"] = gxObjName.Replace('\\', '-');
			}

			return tokens;
		}

		/// <summary>
		/// Before dispatching, sets Verbosity to "m" and Configuration to Release or Debug, so the
		/// abstract command builders called here can read them. An entry name not listed returns
		/// "".
		/// </summary>
		public override string GetEntry(KBModel model, IEnumerable<KeyValuePair<string, string>> tokens, bool isReorg, bool createDataBase,
						Guid pgmType, String mainType, EntryName entryName)
		{
			BeldeLia beldeLia = model.GetAs<BeldeLia>();

			Verbosity = "m";
			Configuration = "Release";
			if (IsDebugCompilerFlag(model))
				Configuration = "Debug";
			switch (entryName)
			{
				case EntryName.ExecCompile: return GetCompileCommand(model, isReorg, pgmType);
				// Run and init-data commands come from the Docker executer when the constructor
				// set one, and otherwise from this class's abstract builders.
				case EntryName.ExecRun: return Executer != null ? Executer.GetExecuteCommand(model, isReorg, createDataBase, pgmType, mainType, tokens)
																: GetExecuteCommand(model, isReorg, createDataBase, pgmType, mainType, tokens);
				case EntryName.ExecInitData: return Executer != null ? Executer.GetInitDataCommand(model, pgmType, tokens): GetInitDataCommand();
				case EntryName.GeneratedFilePath: return GetGeneratedFileCommand();
				case EntryName.CompiledFilePath: return GetCompiledFileCommand();
				case EntryName.ExecPostCompile: return GetPostCompileCommand();
			}
			return "";
		}

		protected bool IsDebugCompilerFlag(KBModel model)
		{
			string strDebug;
			// TryGetValue leaves strDebug null when the key is absent, and the check below treats
			// that as a release build.
			GetModelTokens(model).TryGetValue("CSHARP_COMPILER_FLAGS", out strDebug);
			return !string.IsNullOrEmpty(strDebug) && strDebug.Contains("/debug");
		}

		/// <summary>
		/// Builds a fresh dictionary on each call, holding the two model paths plus the listed
		/// properties. Names such as "ReoOpt/ReorganizationOptions" are passed as given to
		/// AddTokensFromProperties.
		/// </summary>
		protected IDictionary<string, string> GetModelTokens(KBModel model)
		{
			IDictionary<string, string> tokens = new Dictionary<String, String>();
			BeldeLia beldeLia = model.GetAs<BeldeLia>();

			tokens["ModelPath"] = beldeLia.WebTargetFullPath;
			tokens["ModelParentPath"] = beldeLia.TargetFullPath;


			AddTokensFromProperties(tokens, "Compiler", "Make", "WebRoot", "ReoOpt/ReorganizationOptions", "CrtOpt/CreateDataBaseOptions",
						"OVERWRITE_VIRTUALDIR", "idWebServer", "IIS_VERSION", "CSHARP_COMPILER_FLAGS"
					);

			return tokens;
		}

		#region Deploy To Cloud

		public override bool DeployCloudApp(KBModel model)
		{
			return DeployCloudApp(model, "");
		}

		/// <summary>
		/// Returns "" for IIS 6, and otherwise "-apppool" followed by the virtual directory with
		/// spaces removed; for example, "My App" gives "-apppool MyApp".
		/// </summary>
		public virtual string AppPoolName()
		{
			string appPool = string.Empty;
			if (!(m_CurrentEnvironment.Properties.GetPropertyValue<string>("IIS_VERSION") == "idIIS_VERSION_IIS6"))
			{
				appPool = string.Format("-apppool {0}", m_CurrentEnvironment.Properties.GetPropertyValue<string>("DEPLOY_CLOUD_VIRTUAL_DIRECTORY").Replace(" ", ""));
			}

			return appPool;
		}

		/// <summary>
		/// Deploys with the given post command. On success it prints the server reply when that
		/// reply is non-empty; on failure it prints an error line containing the reply. The result
		/// is returned unchanged either way.
		/// </summary>
		public bool DeployCloudApp(KBModel model, string sPostCommand)
		{
			BeldeLia beldeLia = model.GetAs<BeldeLia>();
			string appPoolName = AppPoolName();

			String diag = string.Empty;
			bool infoSuccess = DeployCloudApp(model, "deployappcsharp", beldeLia.WebTargetFullPath, TRANSFER_FILE, appPoolName, AppPoolFrameworkVersion(),sPostCommand, ref diag);

		    if (infoSuccess)
			{
				if (!string.IsNullOrEmpty(diag))
				{
					CommonServices.Output.AddLine(diag);
                    return infoSuccess;
				}
			}
			else
			{
				CommonServices.Output.AddErrorLine("\nCould not deploy Application to cloud \nError:" + diag + "\n\n");
			}

		    return infoSuccess;
		}

		protected virtual String AppPoolFrameworkVersion()
		{
			return string.Empty;
		}

		/// <summary>
		/// Archives only files newer than the existing zip. With no zip, every manifest file goes
		/// in; otherwise a file is kept when its write or creation time is after the zip's last
		/// write time. File.Create then replaces the old archive with just those files.
		/// </summary>
		protected override void BuildTransferTARFile(KBModel model, String path, String zipFile)
		{
			IEnumerable<String> files = CSharpManifest.GetDeployFiles(model);
			//DeployToCloud
			string bkpDir = Directory.GetCurrentDirectory();
			// Switching the current directory makes relative names, including the zip file and any
			// relative manifest paths, resolve against the web target path; the directory is
			// restored after the archive is written.
			Directory.SetCurrentDirectory(model.GetAs<BeldeLia>().WebTargetFullPath);

			bool zipFileExists = File.Exists(zipFile);
			DateTime zipWriteTime = zipFileExists ? File.GetLastWriteTime(zipFile) : DateTime.Now;

			StringCollection zipFiles = new StringCollection();
			foreach (string file in files)
			{
				FileInfo fi = new FileInfo(file);
				if (!zipFileExists || fi.LastWriteTime > zipWriteTime || fi.CreationTime > zipWriteTime)
				{
					zipFiles.Add(file);
				}
			}

			CommonServices.Output.AddLine("Building file " + zipFile + "...");
			using (FileStream fileStream = File.Create(zipFile))
			{
				using (ZipOutputStream zipOutputStream = new ZipOutputStream(fileStream))
				{
					foreach (string file in zipFiles)
					{
						FileInfo fi = new FileInfo(file);
						// Entry names drop the deploy path and use forward slashes, so
						// "C:\web\bin\a.dll" with path "C:\web" becomes "/bin/a.dll".
						ZipEntry entry = new ZipEntry(fi.FullName.Replace(path, "").Replace("\\", "/"));
						entry.DateTime = fi.LastWriteTime;
						entry.Size = fi.Length;
						zipOutputStream.PutNextEntry(entry);

						byte[] buffer = new byte[4096];
						using (FileStream fs = File.OpenRead(file))
						{
							StreamUtils.Copy(fs, zipOutputStream, buffer);
						}

						zipOutputStream.CloseEntry();
					}
					// With IsStreamOwner set, Close also closes the underlying file stream.
					zipOutputStream.IsStreamOwner = true;
					zipOutputStream.Close();
				}
			}

			Directory.SetCurrentDirectory(bkpDir);
		}
		#endregion

		#region Internal
		/// <summary>
		/// Tries to bind the requested port on the first address resolved for localhost. If binding
		/// fails, it binds port 0 so the operating system picks a free port. It closes the socket
		/// and returns whichever port was bound.
		/// </summary>
		protected static int AvailablePort(int port)
		{
			IPAddress localHost = Dns.GetHostEntry("localhost").AddressList[0];
			int localPort;
			IPEndPoint endPoint;
			try
			{
				endPoint = new IPEndPoint(localHost, port);
				System.Net.Sockets.Socket listen = new System.Net.Sockets.Socket(endPoint.AddressFamily, System.Net.Sockets.SocketType.Stream, System.Net.Sockets.ProtocolType.Tcp);
				listen.Bind(endPoint);
				localPort = ((IPEndPoint)listen.LocalEndPoint).Port;
				listen.Close();
			}
			catch
			{
				endPoint = new IPEndPoint(localHost, 0);
				System.Net.Sockets.Socket listen = new System.Net.Sockets.Socket(endPoint.AddressFamily, System.Net.Sockets.SocketType.Stream, System.Net.Sockets.ProtocolType.Tcp);
				listen.Bind(endPoint);
				localPort = ((IPEndPoint)listen.LocalEndPoint).Port;
				listen.Close();
			}
			return localPort;
		}

		protected static string GetVirtualDirName(string webRoot)
		{
			string name = webRoot;
			string result;
			try
			{
				//We need to know what the virtual directory (dirname) is.
				Uri uri = new Uri(webRoot);
				string path = uri.LocalPath;

				//Although undocumented, the LocalPath will return a path ending with forward slash (/). 
				//This will cause Path.GetDirectoryName to return the path without the last directory name, 
				//which in this particular case would be webapplication instead of DotNetNetCAppWeb.aspx.NET. 
				//To fix this, we need to add another forward slash at the end if it is missing and then use 
				//Path.GetDirectoryName on it.
				if (!path.EndsWith("/"))
				{
					path += "/";
				}
				result = Path.GetDirectoryName(path).TrimStart(Path.DirectorySeparatorChar);
			}
			catch
			{
				if (name.StartsWith("http://"))
				{
					name = name.Substring("http://".Length);
				}
				if (name.EndsWith("/"))
				{
					name = name.Substring(0, name.Length - 1);
				}
				result = name.Split('/')[1];
			}
			return result;
		}

		/// <summary>
		/// Without waitForServer it defers to TestCommand. Otherwise only "WEB:" commands with an
		/// absolute http or https URL are polled, and any other command returns true at once.
		/// </summary>
		protected bool TestCommandWebServer(KBModel model, IDictionary<String, String> tokens, String command, Boolean synchro, Boolean waitForServer, Int32 defaultPort)
		{
			if (!waitForServer)
			{
				return TestCommand(model, tokens, command, synchro);
			}

			string lastTransferFilePath = Path.Combine(model.GetAs<BeldeLia>().WebTargetFullPath, TRANSFER_FILE);
			Int64 blockSize = 0;
			if (DeployToCloudEnabled() && File.Exists(lastTransferFilePath))
				blockSize = new FileInfo(lastTransferFilePath).Length;
			// When cloud deploy is on, retries scale with the last transfer file at 10 per started
			// 4 MiB. A 10 MiB file gives 10 * (2 + 1) = 30 attempts; with no file there are 10.
			Int64 retries = 10 * (int)(blockSize / (1024 * 1024 * 4) + 1);
			Boolean messageWritten = false;
			Boolean success = false;
			Boolean isServerError = false;
			string httpStatusCodeDetails = string.Empty;
			if (command.StartsWith("WEB:"))
			{
				String url = command.Substring("WEB:".Length);
				Uri uriResult;
				if (!String.IsNullOrEmpty(url) && Uri.TryCreate(url, UriKind.Absolute, out uriResult) && (uriResult.Scheme == Uri.UriSchemeHttp || uriResult.Scheme == Uri.UriSchemeHttps))
				{
					while (!success && retries > 0 && !isServerError)
					{
						retries--;
						try
						{
							httpStatusCodeDetails = string.Empty;
							HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
							// Each attempt is a HEAD request that does not follow redirects and
							// times out after 5 seconds.
							request.AllowAutoRedirect = false;
							request.Method = "HEAD";
							request.Timeout = 5000;
							request.GetResponse();
							success = true;
						}
						catch (Exception ex)
						{
							Jalnora.Common.Exceptions.ExceptionManager.LogException(ex);
							WebException we = ex as WebException;
							if (we != null)
							{
                                if (we.Response != null)
                                {
                                    using (HttpWebResponse httpWebResponse = (HttpWebResponse)we.Response)
                                    {
                                        HttpStatusCode httpStatusCode = httpWebResponse.StatusCode;
                                        // A 500 reply ends polling at once. Other statuses and
                                        // connection errors are retried after a 500 ms pause, and
                                        // the status or message is kept for the final error line.
                                        if (httpStatusCode == HttpStatusCode.InternalServerError)
                                        {
                                            isServerError = true;
                                        }
                                        httpStatusCodeDetails = string.Format(" Status code: {0} {1}.", (int)httpStatusCode, httpStatusCode);
                                    }
                                }
                                else
                                    httpStatusCodeDetails = string.Format(" {0}", we.Message);
							}
						}
						if (!success)
						{
							// The waiting notice is printed once, however many retries follow.
							if (!messageWritten)
							{
								CommonServices.Output.AddLine("... waiting for server ...");
								messageWritten = true;
							}
							System.Threading.Thread.Sleep(500);
						}
					}
					if (!success && (retries <= 0 || isServerError))
					{
						CommonServices.Output.AddErrorLine(string.Format("Could not reach web server or something went wrong running your application at {0} please try again.{1} If the problem persists contact us at support@cloudhost.example", url, httpStatusCodeDetails));
						return false;
					}
				}
			}
			return true;
		}

		/// <summary>
		/// Remote reorganization is switched on only by the presence of CloudReorg.flag in the
		/// startup path.
		/// </summary>
		protected bool isRemoteReorgEnabled()
		{
			return File.Exists(Path.Combine(Jalnora.Common.Helpers.IO.PathHelper.StartupPath, "CloudReorg.flag"));
		}

		/// <summary>
		/// When remote reorganization is on, the options get their tokens replaced and are sent as
		/// the post command of a full cloud deploy. null is then returned in place of a local
		/// command, whatever the deploy's outcome. Otherwise the local command is returned
		/// unchanged.
		/// </summary>
		protected string DoCloudReorg(KBModel model, IEnumerable<KeyValuePair<string, string>> tokens, string Opts, string sLocalReorgCommand)
		{
			if (!isRemoteReorgEnabled())
			{
				return sLocalReorgCommand;
			}

			string sOptions = Opts;
			ReplaceTokensInStr(tokens, ref sOptions);

			DeployCloudApp(model, sOptions);
			return null;
		}

		#endregion

		#endregion

	}

}
