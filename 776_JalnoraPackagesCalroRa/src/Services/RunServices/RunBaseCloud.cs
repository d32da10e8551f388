/*
 * Base for run services that deploy a generated application to a cloud web root over HTTP. The
 * full DeployCloudApp overload first updates the developer menu for an Android smart devices
 * generator, then has the subclass build the transfer file. It then reads the last transfer file
 * for the model and posts it in chunks to the web root's gxcloud endpoint, followed by a "finish"
 * request. If any request fails, the local transfer file is deleted. DeployCloudDB passes the data
 * store's name, credentials and DBMS to DeployCloudHelper.CreateDB. Executer is set in the
 * constructor only when a Docker executer is available.
 */
namespace Jalnora.Packages.CalroRa.Services.RunServices
{
	using System.IO;
	using System.Linq;

	using System;
	using System.Net;
	using System.Xml;

	using Jalnora.Architecture.Common.Objects;
	using Jalnora.Architecture.Common.Services;
	using Jalnora.Architecture.Language.Services;
	using Jalnora.Elderen.Common;
	using Jalnora.Elderen.Common.Entities;
	using Jalnora.Elderen.Common.Helpers;
	using Jalnora.Elderen.Common.Objects;
	using Jalnora.Elderen.Common.Run;
	using Jalnora.Elderen.Common.Services;

	public abstract class RunBaseCloud : RunBase
	{
		protected const string TRANSFER_FILE = "gx_last_transfer.zip";

		public abstract bool DeployCloudApp(KBModel model);

		protected RunBaseCloud(GxEnvironment environment)
			: base(environment)
		{
			// When no Docker executer is available, Executer stays unset unless a subclass assigns
			// it.
			if (CalroRaServices.IsDockerExecuterAvailable)
			{
				Executer = CalroRaServices.DockerExecuter.GetExecuter(environment);
			}
		}

		public virtual IDockerExecuter Executer { get; protected set; }

		public bool DeployToCloudEnabled()
		{
			// Only the exact string "Yes" enables cloud deployment; any other value, including a
			// different letter case, gives false.
			return this.m_CurrentEnvironment.Properties.GetPropertyValue<string>("DEPLOY_CLOUD") == "Yes";
		}

		protected abstract void BuildTransferTARFile(KBModel model, string path, string zipFile);

		#region Deploy Cloud WebRoot

		protected bool DeployCloudDB(KBModel model, ref string diag)
		{
			string webRoot = this.m_CurrentEnvironment.Properties.GetPropertyValue<string>("DEPLOY_WEBROOT");
			string database = model.GetAs<BeldeLia>().DataStore.Properties.GetPropertyValue<string>("CS_DBNAME");
			string userName = model.GetAs<BeldeLia>().DataStore.Properties.GetPropertyValue<string>("USER_ID");
			string password = model.GetAs<BeldeLia>().DataStore.Properties.GetPropertyValue<string>("USER_PASSWORD");
			int dbms = model.GetAs<BeldeLia>().DataStore.Dbms;
			// diag is passed by reference so that CreateDB can return diagnostic text to the
			// caller.
			return DeployCloudHelper.CreateDB(webRoot, dbms, database, userName, password, ref diag);
		}

		protected bool DeployCloudApp(KBModel model, string serviceName, string path, string zipFile, string apppool, ref string diag)
		{
			// With an empty framework version, the frameworkVer parameter is left out of both
			// URLs; the empty post command still appears as "postcommand=" in the finish URL.
			return DeployCloudApp(model, serviceName, path, zipFile, apppool, string.Empty, string.Empty, ref diag);
		}

		protected bool DeployCloudApp(KBModel model, string serviceName, string path, string zipFile, string apppool, string frameworkVersion, string sPostCommand, ref string diag)
		{
			// The menu entry is written before BuildTransferTARFile runs. The bytes uploaded below
			// come from CloudHelper.GetLastTransferFile, not directly from zipFile.
			this.GenerateDashboardDevMenuEntry(model, path);
			BuildTransferTARFile(model, path, zipFile);

			string webRoot = this.m_CurrentEnvironment.Properties.GetPropertyValue<string>("DEPLOY_WEBROOT");
			// Spaces are stripped from the virtual directory, which is sent as the appname query
			// value.
			string virtualDir = this.m_CurrentEnvironment.Properties.GetPropertyValue<string>("DEPLOY_CLOUD_VIRTUAL_DIRECTORY").Replace(" ", "");

			bool gotOk = true;
			BeldeLia beldeLia = model.GetAs<BeldeLia>();
			byte[] zip = File.ReadAllBytes(CloudHelper.GetLastTransferFile(beldeLia));
			int length = zip.Length;
			IOutputTarget output = CommonServices.Output;
			// Integer division truncates, so a 1,500-byte file is reported as "Uploading 1
			// Kbytes".
			output.AddLine(string.Format("Uploading {0} Kbytes", (zip.Length / 1024)));

			string url;
			// 0x3fc00 is 261,120 bytes (255 KiB) per request.
			const int BUFFERSIZE = 0x3fc00;
			HttpWebRequest req;
			string frameworkVer = string.Empty;
			if (!string.IsNullOrEmpty(frameworkVersion))
			{
				frameworkVer = String.Format("&frameworkVer={0}", frameworkVersion);
			}
			// The loop stops after the first failed request. An empty file sends no chunks, but
			// gotOk stays true, so the finish request is still sent.
			for (int iPos = 0; gotOk && iPos < zip.Length; iPos += BUFFERSIZE)
			{
				if (iPos > 0)
				{
					output.AddLine(string.Format("{0} Kbytes left", (length / 1024)));
				}
				// Placeholder {1} (virtualDir) fills appname and {2} (serviceName) fills the path;
				// the first chunk uses filemode=first and later chunks use continue.
				url = string.Format("{0}/gxcloud/{2}?appname={1}&fileformat=zip&filemode={3}{4}", webRoot, virtualDir, serviceName, iPos == 0 ? "first" : "continue", frameworkVer);
				req = (HttpWebRequest)HttpWebRequest.Create(Uri.EscapeUriString(url));
				req.Method = "POST";
				req.ContentType = "application/octet-stream";
				using (Stream stream = req.GetRequestStream())
				{
					// length holds the bytes still unsent. For a 300,000-byte file, the first
					// request writes 261,120 bytes, length drops to 38,880, and the second request
					// writes 38,880 bytes from offset 261,120.
					stream.Write(zip, iPos, Math.Min(length, BUFFERSIZE));
				}
				gotOk = HttpRequestHelper.SendHTTPRequest(req, ref diag);
				length -= BUFFERSIZE;
			}

			if (gotOk)
			{
				// The finish request has an empty body (ContentLength 0) and carries the app pool
				// and post command; a non-empty post command is announced as a remote database
				// reorganization.
				url = string.Format("{0}/gxcloud/{2}?appname={1}&fileformat=zip&filemode=finish&apppool={3}&postcommand={4}{5}", webRoot, virtualDir, serviceName, apppool, sPostCommand, frameworkVer);
				req = (HttpWebRequest)HttpWebRequest.Create(Uri.EscapeUriString(url));
				req.Method = "POST";
				req.ContentLength = 0;
				output.AddLine("Deploying website");
				if (!string.IsNullOrEmpty(sPostCommand))
				{
					output.AddLine("Running remote database reorganization");
				}

				gotOk = HttpRequestHelper.SendHTTPRequest(req, ref diag);
			}

			if (!gotOk)
			{
				// A failure while deleting is reported as an error line and does not change the
				// false result.
				try
				{
					CloudHelper.DeleteLastTransferFile(beldeLia);
				}
				catch (Exception e)
				{
					CommonServices.Output.AddErrorLine(e.Message);
				}
			}
			return gotOk;
		}

		#endregion

		#region Private Methods
		/// <summary>
		/// Acts only when a smart devices environment exists and both its ANDROID and
		/// AndroidCopyAPKToCloud properties are true. CopyAllMainsApk runs even when the startup
		/// object is not a dashboard, while the menu entry needs a dashboard name.
		/// </summary>
		private void GenerateDashboardDevMenuEntry(KBModel model, string path)
		{
			GxEnvironment sdGen = GetSDGen(model);
			if (sdGen == null) return;

			KBObjectReference startup = sdGen.Model.GetPropertyValue<KBObjectReference>("StartupObject");
			string objName = string.Empty;
			
			if (startup != null && startup.EntityKey.Type == ObjClass.Dashboard)
				objName = startup.GetName(model);

			if (sdGen.Properties.GetPropertyValue<bool>("ANDROID") &&
				sdGen.Properties.GetPropertyValue<bool>("AndroidCopyAPKToCloud"))
			{
				this.CopyAllMainsApk(model, path);

				if (!string.IsNullOrEmpty(objName))
				{
					//Create DeveloperMenu.xml entry for Android
					this.ReplaceDashboardEntry(model, objName, path);
				}
			}
		}

		protected static GxEnvironment GetSDGen(KBModel model)
		{
			// Returns the first environment whose Generator is 26, or null when there is none.
			return model.GetAs<BeldeLia>().Environments.FirstOrDefault(env => env.Generator == 26);
		}

		/// <summary>
		/// Does nothing by default; a subclass overrides it to copy the APK files under path.
		/// </summary>
		protected virtual void CopyAllMainsApk(KBModel model, string path)
		{
		}

		private void ReplaceDashboardEntry(KBModel model, string objName, string path)
		{
			// The target file depends on the current generator: 12 uses the path argument, 15 uses
			// web\execute.xml under the model's target path, and any other value uses
			// web\DeveloperMenu.xml there.
			string DeveloperMenuXML = Path.Combine(model.KB.Location, model.TargetPath);
			if (this.m_CurrentEnvironment.Generator == 12)
				DeveloperMenuXML = Path.Combine(path, @"static\DeveloperMenu.xml");
			else if (this.m_CurrentEnvironment.Generator == 15)
				DeveloperMenuXML = Path.Combine(DeveloperMenuXML, @"web\execute.xml");
			else
				DeveloperMenuXML = Path.Combine(DeveloperMenuXML, @"web\DeveloperMenu.xml");
			// When the file does not exist, nothing is created or written.
			if (File.Exists(DeveloperMenuXML))
			{
				try
				{
					XmlDocument xmlREPLACE = new XmlDocument();
					// With a null resolver, Load does not fetch external resources referenced by
					// the XML.
					xmlREPLACE.XmlResolver = null;
					xmlREPLACE.Load(DeveloperMenuXML);
					XmlNode dashboardNode = xmlREPLACE.SelectSingleNode("Objects/Dashboards");
					if (dashboardNode == null)
					{
						XmlElement dashboads = xmlREPLACE.CreateElement("Dashboards");
						xmlREPLACE.SelectSingleNode("Objects").AppendChild(dashboads);
						dashboardNode = dashboads;
					}
					// RemoveAll clears the existing children and attributes of Dashboards, so
					// after the save the file holds exactly one Android entry.
					dashboardNode.RemoveAll();
					XmlElement androidElement = xmlREPLACE.CreateElement("Android");
					dashboardNode.AppendChild(androidElement);
					XmlElement nElement = xmlREPLACE.CreateElement("Name");
					XmlElement uriElement = xmlREPLACE.CreateElement("URI");
					nElement.InnerText = objName;
					// "servlet/" is removed from the environment's WebRoot before the name is
					// appended, so "root/servlet/" with dashboard "Dash" gives "root/Dash.apk".
					uriElement.InnerText = this.m_CurrentEnvironment.Properties.GetPropertyValue<string>("WebRoot").Replace("servlet/", "") + objName + ".apk";
					androidElement.AppendChild(nElement);
					androidElement.AppendChild(uriElement);
					xmlREPLACE.Save(DeveloperMenuXML);
				}
				catch (Exception e)
				{
					// Load, select and save errors are written to the output, and the run
					// continues.
					CommonServices.Output.AddErrorLine(e.Message);
				}
			}
		}

		#endregion Private Methods
	}
}
