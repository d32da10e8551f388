/*
 * Uploads a built application to an Azure web app over one of three paths, chosen by project-kind
 * flags from the base task. C# projects run a Web Deploy sync through msdeploy.exe. Java projects
 * POST a WAR to the site's wardeploy endpoint. .NET Core projects POST a ZIP to a zipdeploy
 * endpoint built from the publish host. Each path reads the publish-profile XML named by
 * SettingsFile and uses the first MSDeploy profile for the site name, publish host and
 * credentials. The HTTP paths send these credentials as Basic authentication; the Web Deploy path
 * puts them on the command line.
 */
using EldeRen.AzureDeploy.Tasks.Helpers;
using EldeRen.AzureDeploy.Tasks.Resources;
using GeneXus.Deploy.MSBuild.Tasks;
using Microsoft.Build.Framework;
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;
using System.Xml;

namespace EldeRen.AzureDeploy.Tasks
{
	public class DeployAzureWebApp : DeployTask
	{
		/// <summary>
		/// One client shared by every instance of the task; PostWarFileAsync sets its default
		/// Authorization header, so that header applies to every request the client sends.
		/// </summary>
		private static readonly HttpClient httpClient = new HttpClient();

		/// <summary>
		/// Local input: the content folder for Web Deploy, or the WAR or ZIP file for the HTTP
		/// uploads.
		/// </summary>
		public string Source { get; set; }
		/// <summary>
		/// Path of a publish-profile XML file; every deploy path parses it again through
		/// GetPublishSettings.
		/// </summary>
		public string SettingsFile { get; set; }

		public override bool Execute()
		{
			try
			{
				// Flags are tested in this order, so if several are set C# wins, then Java; with
				// none set the method returns false.
				if (IsCSharp)
					return WebDeployDeploy();
				else if (IsJava)
					return WarDeploy();
				else if (IsNetCore)
					return ZipDeploy();
			}
			catch (Exception ex)
			{
                // Any failure, such as a missing msdeploy, bad publish settings or an HTTP error
                // status, is printed and reported as task failure instead of being thrown to
                // MSBuild.
                Console.WriteLine(ex.Message);
                return false;
			}
			return false;
		}

		private bool WebDeployDeploy()
		{
			// Check for the path to MSDeploy.exe		
			string msDeployProcessPath = GetMSDeployPath();
			// Empty means msdeploy.exe was found neither in the registry folder nor in its variant
			// without " (x86)".
			if (String.IsNullOrEmpty(msDeployProcessPath))
				throw new Exception(Messages.NoMSDeploy);

			PublishSettings settings = GetPublishSettings(PublishSettings.Method.MSDeploy);

			settings.ProcessFullPath = msDeployProcessPath;
			settings.LocalPath = Source;

			String arguments = "-verb:sync" +
			" -source:contentPath=\"" + CheckArgument(Source, '"') + "\"" +
			" -dest:contentPath='" + CheckArgument(settings.DeploySite, '"', '\'') + "',ComputerName=\"https://" + CheckArgument(settings.PublishUrl, '"', '\'') + "/msdeploy.axd?site=" + settings.DeploySite + "\",UserName='" + CheckArgument(settings.Username, '"', '\'') + "',Password='" + CheckArgument(settings.Password, '"', '\'') + "',AuthType='Basic'" +
			" -enableRule:DoNotDeleteRule";

			ExecuteProcess(msDeployProcessPath, arguments);
			return true;
		}

		/// <summary>
		/// Returns the value unchanged when it is null, empty or free of every forbidden character,
		/// and throws otherwise; for example, a password a'b checked against '"' and '\'' fails.
		/// </summary>
		private static string CheckArgument(string value, params char[] forbidden)
		{
			if (!string.IsNullOrEmpty(value) && value.IndexOfAny(forbidden) >= 0)
				throw new ArgumentException(Messages.InvalidPublishSettings);
			return value;
		}

		private async Task<bool> PostWarFileAsync()
		{
			try
			{
				// The upload goes to the wardeploy endpoint, but it still takes the site name and
				// credentials from the MSDeploy profile.
				PublishSettings settings = GetPublishSettings(PublishSettings.Method.MSDeploy);
				string targetUrl = "https://{0}.scm.azurewebsites.net/api/wardeploy";

				// Basic credentials are "user:password" encoded as ASCII and then Base64.
				string base64authorization = Convert.ToBase64String(Encoding.ASCII.GetBytes(settings.Username + ":" + settings.Password));

				// The random suffix gives the part a name such as warfile12345 and a file name
				// such as warfile12345.war.
				string randomId = (new Random()).Next().ToString();
				using (var content = new MultipartFormDataContent())
				{
					var fileContent = new StreamContent(File.OpenRead(Source));
					fileContent.Headers.ContentType = new MediaTypeHeaderValue("application/zip");
					content.Add(fileContent, string.Format("warfile{0}", randomId), string.Format("warfile{0}.war", randomId));

					AuthenticationHeaderValue authorization = new AuthenticationHeaderValue("Basic", base64authorization);
					httpClient.DefaultRequestHeaders.Authorization = authorization;

					var response = await httpClient.PostAsync(String.Format(targetUrl, settings.DeploySite), fileContent);

					// A non-success status throws here, so the value returned below can only be
					// true.
					response.EnsureSuccessStatusCode();

					return response.IsSuccessStatusCode;
				}
			}
			catch (Exception ex)
			{
                Console.WriteLine(ex.Message);
                throw ex;
			}
			finally
			{
				httpClient.Dispose();
			}
		}
		private bool WarDeploy()
		{
			// Runs the async upload on a thread-pool thread and blocks on it, which keeps the
			// MSBuild task synchronous; a failure comes back wrapped in an AggregateException and
			// is caught by Execute.
			bool result = Task.Run(async () =>
			{
				return await PostWarFileAsync();
			}).Result;

			return result;
		}

		private bool ZipDeploy()
		{
			PublishSettings settings = GetPublishSettings(PublishSettings.Method.MSDeploy);

			using (WebClient client = new WebClient())
			{
				// Unlike the WAR path, this URL comes from the publish host, so regional hosts are
				// kept.
				string targetUrl = getZIPDeployAPITemplate(settings);

				//If not able to generate the zipdeploy API template, throws exception that the publish settings are not valid.
				if (targetUrl == null)
					throw new Exception(Messages.InvalidPublishSettings);

				string base64authorization = Convert.ToBase64String(Encoding.ASCII.GetBytes(settings.Username + ":" + settings.Password));
				client.Headers[HttpRequestHeader.Authorization] = string.Format("Basic {0}", base64authorization);

				byte[] data = File.ReadAllBytes(Source);
				// UploadData POSTs the whole file as the body and throws on an error status, so
				// reaching the end means the server accepted it.
				byte[] result = client.UploadData(targetUrl, data);
			}
			return true;
		}

		private PublishSettings GetPublishSettings(PublishSettings.Method method)
		{
			XmlDocument xmlDoc = new XmlDocument();
			// Parses every publishProfile element, however deeply nested, and returns the first
			// whose method matches; if none matches, it throws NoDeployMethodFound.
			xmlDoc.Load(SettingsFile);
			var list = new System.Collections.Generic.List<PublishSettings>();

			//Load publish profiles
			//	<publishData>
			//		<publishProfile profileName = "<site-name> - Web Deploy">
			var profileNodes = xmlDoc.DocumentElement.GetElementsByTagName("publishProfile");
			foreach (XmlNode profile in profileNodes)
			{
				list.Add(PublishSettings.Get(profile));
			}

			var settingsFile = list.FirstOrDefault(s => s.PublishMethod == method);
			if (settingsFile == null)
			{
				throw new Exception(Messages.NoDeployMethodFound);
			}
			return settingsFile;
		}
		private string getZIPDeployAPITemplate(PublishSettings settings)
		{
			string host = settings.PublishUrl;

			if (!string.IsNullOrEmpty(host))
			{
				var hostTagsSplit = host.Split('.');
				if (hostTagsSplit.Length > 0)
				{
					string fullDeploySite = hostTagsSplit[0];
					// Contains, not equality, so a first label such as myapp-staging also matches
					// site myapp.
					if (fullDeploySite.ToLowerInvariant().Contains(settings.DeploySite.ToLowerInvariant()))
					{
						//https://<site-name>.scm.azurewebsites.net/api/wardeploy

						//South America (Brazil)
						//https://<site-name>.scm.brazilsouth-01.azurewebsites.net/api/wardeploy

						string domain = string.Empty;
						if (hostTagsSplit.Length > 2 && !string.Equals(hostTagsSplit[2], "azurewebsites"))
						{
							domain = hostTagsSplit[2];
						}
						if (!string.IsNullOrEmpty(domain))
						{
							return String.Format("https://{0}.scm.{1}.azurewebsites.net/api/zipdeploy", fullDeploySite, domain);

						}
						else
						{
							return String.Format("https://{0}.scm.azurewebsites.net/api/zipdeploy", fullDeploySite);
						}

					}
				}
			}

			throw new Exception(Messages.InvalidPublishSettings);
		}
		/// <summary>
		/// Starts the executable with no window and both streams redirected, echoes standard output
		/// while it runs, and reports success as exit code 0; on failure it also prints any
		/// standard error and any output still unread.
		/// </summary>
		private bool ExecuteProcess(string executablePath, string arguments)
		{
			if (String.IsNullOrEmpty(executablePath))
				throw new ArgumentNullException(Messages.MissingExecutable, "executablePath");

			Process newProcess = new Process();
			newProcess.StartInfo.FileName = executablePath;
			newProcess.StartInfo.Arguments = arguments;

			newProcess.StartInfo.CreateNoWindow = true;
			newProcess.StartInfo.UseShellExecute = false;
			newProcess.StartInfo.RedirectStandardOutput = true;
			newProcess.StartInfo.RedirectStandardError = true;

			newProcess.Start();

			StringBuilder stdOutput = new StringBuilder();
			while (!newProcess.HasExited)
			{
				// ReadToEnd blocks until the child closes standard output, so each pass prints
				// everything written up to that point and then clears the buffer.
				stdOutput.Append(newProcess.StandardOutput.ReadToEnd());
                Console.WriteLine(stdOutput.ToString());
                stdOutput.Remove(0, stdOutput.Length);
			}

			// ExitCode is only read after HasExited is true, as the property requires.
			bool success = (newProcess.ExitCode == 0);
			if (!success)
			{
				string stdError = newProcess.StandardError.ReadToEnd();
				string stdOut = newProcess.StandardOutput.ReadToEnd();

				if (!string.IsNullOrEmpty(stdError)) Console.WriteLine(stdError);
				if (!string.IsNullOrEmpty(stdOut)) Console.WriteLine(stdOut);
			}

			return success;
		}

		/// <summary>
		/// Looks for msdeploy.exe in the folder returned by the registry helper, then in the same
		/// path with every " (x86)" removed; for example, C:\Program Files (x86)\Tool\msdeploy.exe
		/// becomes C:\Program Files\Tool\msdeploy.exe. Returns an empty string when neither file
		/// exists.
		/// </summary>
		private string GetMSDeployPath()
		{
			string msDeployExecutableName = "msdeploy.exe";
			string msDeployPath = RegistryHelper.GetMSDeployRegistryPath();
			if (string.IsNullOrEmpty(msDeployPath))
			{
				return string.Empty;
			}

			string msDeployProcessPath = Path.Combine(msDeployPath, msDeployExecutableName);
			if (!File.Exists(msDeployProcessPath))
			{
				msDeployProcessPath = msDeployProcessPath.Replace(" (x86)", "");
				if (!File.Exists(msDeployProcessPath))
				{
					return string.Empty;
				}
			}

			return msDeployProcessPath;
		}
	}
}
