/*
 * Base class for run services that deploy a generated web application to a remote web server and
 * then check that it responds. DeployCloudApp runs in a fixed order. It may first rewrite a
 * developer-menu XML with an Android dashboard entry, then has the derived class build the
 * transfer archive. Last, it uploads the file CloudHelper reports as the last transfer file, in
 * chunked POSTs to the server's gxcloud endpoint, and sends a finish request. Web root and virtual
 * directory are read from the current environment's properties on each call. TestCommandWebServer
 * then polls the application URL until it answers, returns a server error, or runs out of
 * attempts.
 */
using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Entities;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Helpers;
using Jalnora.Common.IO;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Properties.Generator;
using Jalnora.Elderen.Common.Run;
using Jalnora.Elderen.Common.Services;
using Jalnora.Packages.CalroRa.Resources;
using Jalnora.Packages.CalroRa.Sln.Generators;
using Jalnora.Packages.CalroRa.TransferWizard.Tabs;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using System.Xml;

namespace Jalnora.Packages.CalroRa.Services.RunServices
{
	public abstract class RunBaseWebServer : RunBase
	{
		protected const string SWAGGER_FILE_NAME = "default.yaml";
		protected const string TEMPLATES = "BuildTemplates";
		private const string DEPLOY_TO_CLOUD_TROUBLESHOOTING_URL = "DEPLOY_TO_CLOUD_TROUBLESHOOTING_URL";
		protected const string DEPLOY_TO_CLOUD_TROUBLESHOOTING_URL_DEFAULT = @"https://docs.example/cloud-troubleshooting";

		/// <summary>
		/// Stays null when the Docker executor service is unavailable at construction.
		/// </summary>
		public virtual IDockerExecutor Executor { get; protected set; }

		protected RunBaseWebServer(GxGenerator environment) : base(environment)
		{
			if (CalroRaServices.IsDockerExecutorAvailable)
				Executor = CalroRaServices.DockerExecutor.GetExecutor(environment);
		}

		public abstract bool DeployWebServerApp(KBModel model);

		public virtual bool DeployToWebServerEnabled()
		{
			return DeployToCloudEnabled();
		}

		/// <summary>
		/// True only when DEPLOY_CLOUD is exactly "Yes". Any other value, including different
		/// casing, counts as disabled.
		/// </summary>
		protected bool DeployToCloudEnabled()
		{
			return m_CurrentEnvironment.Properties.GetPropertyValue<string>("DEPLOY_CLOUD") == "Yes";
		}

		protected bool DeployCloudDB(KBModel model, ref string diag)
		{
			string webRoot = m_CurrentEnvironment.Properties.GetPropertyValue<string>("DEPLOY_WEBROOT");
			string dbName = model.GetAs<BeldeLia>().DataStore.Properties.GetPropertyValue<string>("CS_DBNAME");
			string dbUser = model.GetAs<BeldeLia>().DataStore.Properties.GetPropertyValue<string>("USER_ID");
			string dbPass = model.GetAs<BeldeLia>().DataStore.Properties.GetPropertyValue<string>("USER_PASSWORD");
			int dbms = model.GetAs<BeldeLia>().DataStore.Dbms;

			return DeployCloudHelper.CreateDB(webRoot, dbms, dbName, dbUser, dbPass, ref diag);
		}

		protected abstract void BuildTransferTARFile(KBModel model, string path, string zipFile);

		protected bool DeployCloudApp(KBModel model, string serviceName, string path, string zipFile, string apppool, ref string diag)
		{
			// Passes an empty framework version, so UploadFile leaves the frameworkVer parameter
			// out of every request.
			return DeployCloudApp(model, serviceName, path, zipFile, apppool, string.Empty, ref diag);
		}

		protected bool DeployCloudApp(KBModel model, string serviceName, string path, string zipFile, string apppool, string frameworkVersion, ref string diag)
		{
			// The menu entry and APK copy come first and the archive is built next, so both are in
			// place before the upload reads the transfer file.
			GenerateDashboardDevMenuEntry(model, path);
			BuildTransferTARFile(model, path, zipFile);
			return UploadFile(model, serviceName, apppool, frameworkVersion, ref diag);
		}

		private bool UploadFile(KBModel model, string serviceName, string apppool, string frameworkVersion, ref string diag)
		{
			string webRoot = m_CurrentEnvironment.Properties.GetPropertyValue<string>("DEPLOY_WEBROOT");
			// Spaces are removed from the virtual directory name before it is placed in the query
			// string.
			string appName = m_CurrentEnvironment.Properties.GetPropertyValue<string>("DEPLOY_CLOUD_VIRTUAL_DIRECTORY").Replace(" ", "");

			bool result = true;
			string strFileName = CloudHelper.GetLastTransferFile(model.GetAs<BeldeLia>());

			using (FileStream fStream = File.OpenRead(strFileName))
			{
				int bytesToSend = (int)fStream.Length;

				// Crear objeto WebRequest
				HttpWebRequest request;

				// Files under 1024 bytes are reported in bytes, since integer division gives 0
				// kilobytes.
				long kilobytes = fStream.Length / 1024;
				string strInfo;
				if (kilobytes > 0)
					strInfo = string.Format("Uploading {0} Kbytes", kilobytes);
				else
					strInfo = string.Format("Uploading {0} bytes", fStream.Length);

				string strFw = string.Empty;
				if (!string.IsNullOrEmpty(frameworkVersion))
				{
					strFw = "&frameworkVer=" + frameworkVersion;
				}

				// Each POST carries up to 64 writes of 4096 bytes, at most 262,144 bytes. A
				// 600,000-byte file goes out as three requests with filemode first, continue,
				// continue. An empty file sends no chunk request and goes straight to the finish
				// request.
				byte[] buffer = new byte[4096];
				int bytesRead = fStream.Read(buffer, 0, 4096);
				if (bytesRead > 0)
				{
					string filemode = "first";
					do
					{
						CommonServices.Output.AddLine(strInfo);

						request = (HttpWebRequest)WebRequest.Create(Uri.EscapeUriString(webRoot + "/gxcloud/" + serviceName + "?appname=" + appName + "&fileformat=zip&filemode=" + filemode + strFw));
						request.Method = "POST";
						request.ContentType = "application/octet-stream";

						using (Stream requestStream = request.GetRequestStream())
						{
							// Write each piece of buffer
							for (int i = 0; i < 64; i++)
							{
								// The block read before this write (the priming read, or the last
								// read of the previous request) is sent first. The next block is
								// then read, so the block read when the 64-write limit is hit
								// opens the next request.
								bytesToSend -= bytesRead;
								requestStream.Write(buffer, 0, bytesRead);

								// load next piece of buffer
								bytesRead = fStream.Read(buffer, 0, buffer.Length);
								if (bytesRead <= 0)
									break;
							}

						}

						// result keeps only the outcome of the latest chunk request, and that
						// value decides whether the finish request is sent.
						result = HttpRequestHelper.SendHTTPRequest(request, ref diag);
						strInfo = string.Format("{0} Kbytes left", bytesToSend / 1024);
						filemode = "continue";
					} while (bytesRead > 0);
				}

				if (result)
				{
					// The finish request has no body and adds the app pool, telling the server to
					// deploy the chunks already received.
					request = (HttpWebRequest)WebRequest.Create(Uri.EscapeUriString(webRoot + "/gxcloud/" + serviceName + "?appname=" + appName + "&fileformat=zip&filemode=finish&apppool=" + apppool + strFw));
					request.Method = "POST";
					request.ContentLength = 0;

					CommonServices.Output.AddLine(Messages.DeployingWebApp);

					result = HttpRequestHelper.SendHTTPRequest(request, ref diag);
				}
			}

			// On failure the transfer file is deleted. A delete error is written to output and the
			// method still returns false.
			if (!result)
			{
				try
				{
					CloudHelper.DeleteLastTransferFile(model.GetAs<BeldeLia>());
				}
				catch (Exception deleteException)
				{
					CommonServices.Output.AddErrorLine(deleteException.Message);
				}
			}

			return result;
		}

		/// <summary>
		/// A null command sends nothing and returns true. Otherwise a GET goes to
		/// webRoot/appName/gxreor.aspx with the command type as the query string.
		/// </summary>
		protected bool RunRemoteCommand(PostCommand sPostCommand)
		{
			bool bRet = true;
			if (sPostCommand != null)
			{
				string webRoot = m_CurrentEnvironment.Properties.GetPropertyValue<string>("DEPLOY_WEBROOT");
				string appName = m_CurrentEnvironment.Properties.GetPropertyValue<string>("DEPLOY_CLOUD_VIRTUAL_DIRECTORY").Replace(" ", "");

				HttpWebRequest request = (HttpWebRequest)WebRequest.Create(Uri.EscapeUriString(string.Format("{0}/{1}/gxreor.aspx?{2}", webRoot, appName, sPostCommand.CommandType)));
				request.Method = "GET";
				request.ContentLength = 0;

				CommonServices.Output.AddLine(Messages.FormatRunningRemoteCommand(sPostCommand.CommandType));
				bRet = HttpRequestHelper.SendHTTPRequest(request, CommonServices.Output);
			}
			return bRet;
		}

		/// <summary>
		/// Acts only when a generator numbered 26 exists and both its ANDROID and
		/// AndroidCopyAPKToCloud properties are true. APKs are copied in that case, but the menu is
		/// rewritten only when the startup object is a dashboard.
		/// </summary>
		private void GenerateDashboardDevMenuEntry(KBModel model, string path)
		{
			GxGenerator sdGen = GetSDGen(model);
			if (sdGen == null)
				return;

			KBObjectReference startupObject = sdGen.Model.GetPropertyValue<KBObjectReference>("StartupObject");
			string objName = string.Empty;
			if (startupObject != null && startupObject.EntityKey.Type == ObjClass.Dashboard)
			{
				objName = startupObject.GetName(model);
			}

			if (sdGen.Properties.GetPropertyValue<bool>("ANDROID") && sdGen.Properties.GetPropertyValue<bool>("AndroidCopyAPKToCloud"))
			{
				CopyAllMainsApk(model, path);
				if (!string.IsNullOrEmpty(objName))
				{
					ReplaceDashboardEntry(model, objName, path);
				}
			}
		}

		/// <summary>
		/// Returns the model's first generator with Generator number 26, or null if there is none.
		/// </summary>
		protected static GxGenerator GetSDGen(KBModel model)
		{
			return model.GetAs<BeldeLia>().Generators.FirstOrDefault(delegate (GxGenerator env)
			{
				return env.Generator == 26;
			});
		}

		/// <summary>
		/// Empty here, so no APKs are copied unless a derived class overrides it.
		/// </summary>
		protected virtual void CopyAllMainsApk(KBModel model, string path)
		{
		}

		private void ReplaceDashboardEntry(KBModel model, string objName, string path)
		{
			// Generator 12 uses the deployment path passed in. Other generators use the model's
			// target folder under the KB location, with execute.xml for 15 and DeveloperMenu.xml
			// otherwise. If the file does not exist, nothing is done.
			string modelPath = Path.Combine(model.KB.Location, model.TargetPath);
			if (m_CurrentEnvironment.Generator == 12)
			{
				modelPath = Path.Combine(path, @"static\DeveloperMenu.xml");
			}
			else if (m_CurrentEnvironment.Generator == 15)
			{
				modelPath = Path.Combine(modelPath, @"web\execute.xml");
			}
			else
			{
				modelPath = Path.Combine(modelPath, @"web\DeveloperMenu.xml");
			}

			if (File.Exists(modelPath))
			{
				try
				{
					XmlDocument menusDocument = new XmlDocument();
					menusDocument.Load(modelPath);
					// A missing Dashboards element is created under Objects. If Objects itself is
					// absent, the exception is caught below.
					XmlNode dashboardsNode = menusDocument.SelectSingleNode("Objects/Dashboards");
					if (dashboardsNode == null)
					{
						XmlElement dashboardsElement = menusDocument.CreateElement("Dashboards");
						menusDocument.SelectSingleNode("Objects").AppendChild(dashboardsElement);
						dashboardsNode = dashboardsElement;
					}

					// RemoveAll drops every child and attribute, so the node ends with a single
					// Android entry. For objName Main, the URI is the WebRoot property followed
					// directly by Main.apk, with no separator added.
					dashboardsNode.RemoveAll();
					XmlElement objsAndroidElement = menusDocument.CreateElement("Android");
					dashboardsNode.AppendChild(objsAndroidElement);
					XmlElement Name = menusDocument.CreateElement("Name");
					XmlElement URI = menusDocument.CreateElement("URI");

					Name.InnerText = objName;
					URI.InnerText = m_CurrentEnvironment.Properties.GetPropertyValue<string>("WebRoot") + objName + ".apk";

					objsAndroidElement.AppendChild(Name);
					objsAndroidElement.AppendChild(URI);

					menusDocument.Save(modelPath);
				}
				catch (Exception ex)
				{
					// Load, edit and save errors are only reported; nothing is rethrown.
					CommonServices.Output.AddErrorLine(ex.Message);
				}
			}
		}

		protected string TroubleshootingDocumentationUrl
		{
			get
			{
				// A user setting with this key overrides the built-in default link.
				return ConfigurationHelper.GetUserSetting(DEPLOY_TO_CLOUD_TROUBLESHOOTING_URL, DEPLOY_TO_CLOUD_TROUBLESHOOTING_URL_DEFAULT);
			}
		}

		protected abstract string Troubleshooting404DocumentationUrl();

		protected bool TestCommandWebServer(KBModel model, IDictionary<string, string> tokens, string command, bool synchro, bool waitForServer, int defaultPort)
		{
			// When not waiting, the result of the base TestCommand is returned as is.
			if (!waitForServer)
				return TestCommand(model, tokens, command, synchro);
			
			string testFile = CloudHelper.GetLastTransferFile(model.GetAs<BeldeLia>());
			long fileSize = 0;
			if ((DeployToCloudEnabled()) && (File.Exists(testFile)))
			{
				fileSize = new FileInfo(testFile).Length;
			}

			// Ten attempts are allowed per started 4 MB of transfer file, using integer division.
			// A 10 MB file gives 10*(2+1)=30 attempts. When cloud deploy is off or the file is
			// missing, the size stays 0 and 10 attempts are allowed.
			long maxAttempts = (10 * ((int)(fileSize / 1024 / 1024 / 4) + 1));

			bool printedWaitMessage = false;
			bool serverReady = false;
			bool serverReadyButAppIsFailing = false;
			string detailsErrorMessage = string.Empty;
			// Only commands of the form WEB: followed by an absolute http or https URL are polled.
			// Any other command, or an invalid URL, returns true without a check.
			if (command.StartsWith("WEB:"))
			{
				string testCommandWeb = command.Substring("WEB:".Length);
				Uri uriResult;
				if (!string.IsNullOrEmpty(testCommandWeb) && Uri.TryCreate(testCommandWeb, UriKind.Absolute, out uriResult) &&
					(uriResult.Scheme == Uri.UriSchemeHttp || uriResult.Scheme == Uri.UriSchemeHttps))
				{
					while (!serverReady && maxAttempts > 0 && !serverReadyButAppIsFailing)
					{
						maxAttempts--;

						try
						{
							detailsErrorMessage = string.Empty;
							HttpWebRequest rq = (HttpWebRequest)WebRequest.Create(testCommandWeb);
							// This is a HEAD request with a 5-second timeout and no redirect
							// following. Any response returned without an exception counts as
							// ready.
							rq.AllowAutoRedirect = false;
							rq.Method = WebRequestMethods.Http.Head;
							rq.Timeout = 5000;
							rq.GetResponse();
							serverReady = true;
						}
						catch (Exception ex) //ex: TimeOutException, WebException, ThreadInterruptedException, etc.
						{
							ExceptionManager.LogException(ex);
							WebException webEx = ex as WebException;
							if (webEx != null)
							{
								if (webEx.Response != null)
								{
									using (HttpWebResponse httpResponse = (HttpWebResponse)webEx.Response)
									{
										HttpStatusCode statusCode = httpResponse.StatusCode;

										// A 500 response ends polling at once as a failing app.
										// Other statuses, such as 404, are retried until attempts
										// run out.
										if (statusCode == HttpStatusCode.InternalServerError)
											serverReadyButAppIsFailing = true;

										detailsErrorMessage = string.Format(" Status code: {0} {1}.", (int)statusCode, statusCode);
									}
								}
								else
								{
									detailsErrorMessage = " " + webEx.Message;
								}
							}
						}

						if (!serverReady)
						{
							if (!printedWaitMessage)
							{
								CommonServices.Output.AddLine(Messages.WaitingForServerResponse);
								printedWaitMessage = true;
							}
							// Failed attempts pause half a second, and the waiting message is
							// printed only once.
							Thread.Sleep(500);
						}
					}

					// Reached when the loop ended without a ready server, either from exhausted
					// attempts or a 500. When cloud deploy is on, the cloud troubleshooting link
					// replaces the derived class's 404 link.
					if ((!serverReady && maxAttempts <= 0 && !serverReadyButAppIsFailing) || serverReadyButAppIsFailing)
					{
						if (!string.IsNullOrEmpty(detailsErrorMessage))
							detailsErrorMessage = Environment.NewLine + detailsErrorMessage + ".";

						string troubleshootingUrl = Troubleshooting404DocumentationUrl();
						if (DeployToCloudEnabled())
							troubleshootingUrl = TroubleshootingDocumentationUrl;

						CommonServices.Output.AddErrorLine(Messages.FormatCannotReachServerOrAppExecError(testCommandWeb, detailsErrorMessage, troubleshootingUrl));
						return false;
					}
				}
			}

			return true;
		}
	}

	/// <summary>
	/// Only CommandType is read by RunRemoteCommand, where it becomes the query string of the
	/// gxreor.aspx request.
	/// </summary>
	public class PostCommand
	{
		public PostCommandType CommandType { get; set; }

		public string CommandArguments { get; set; }
	}
}
