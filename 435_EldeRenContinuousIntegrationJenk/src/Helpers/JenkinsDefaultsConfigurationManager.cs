/*
 * Stores Jenkins default settings in the defaults section of the configuration file and keeps the
 * Jenkins server in step with them. EditDefaults adds or updates an entry and creates or renames
 * the default folder through checkJobName, createItem and confirmRename requests. It also passes a
 * changed server URL on to the jobs, saves, and registers any referenced components not yet known
 * to JenkinsComponentsConfigurationManager. The other methods remove, read or expose the stored
 * entries.
 */
using Jalnora.Common.Collections;
using Jalnora.Common.Tracing;
using EldeRen.ContinuousIntegration.Common.Entities;
using EldeRen.ContinuousIntegration.Jenkins.Entities;
using EldeRen.ContinuousIntegration.Jenkins.Resources;
using System;
using System.Net.Http;
using System.Text;

namespace EldeRen.ContinuousIntegration.Jenkins.Helpers
{
	public static class JenkinsDefaultsConfigurationManager
	{
		static JenkinsConfiguration m_configuration { get; set; } = JenkinsConfiguration.Instance;
		static JenkinsDefaultsSection m_section { get; set; } = m_configuration.ConfigurationDefaultsSection;

		/// <summary>
		/// CreateFolder and UpdateFolder compare the checkJobName response body against this value
		/// to choose between creating a folder and renaming one.
		/// </summary>
		const string EMPTY_FOLDER = "<div/>";
		const string CHECK_FOLDER = "checkJobName?value={0}";
		const string CREATE_FOLDER = "createItem?name={0}&mode=com.cloudbees.hudson.plugins.folder.Folder&Submit=OK";
		const string RENAME_FOLDER = "/job/{0}/confirmRename?newName={1}";
		const string CONTENT_TYPE_CREATE_FOLDER = "application/x-www-form-urlencoded";
		const string CONTENT_TYPE = "application/xml";

		/// <summary>
		/// For an unknown key there are two cases. If the collection is empty, the element is added
		/// and its folder created. Otherwise an existing entry returned by GetAny is overwritten,
		/// and its folder is treated as new.
		/// </summary>
		public static Result EditDefaults(string key, Defaults defaults)
		{
			JenkinsDefaultsElement element = new JenkinsDefaultsElement(defaults);

			try
			{
				JenkinsDefaultsElement old = m_section.JenkinsDefaults.Get(key);
				if (old == null)
				{
					if (m_section.JenkinsDefaults.Count == 0)
					{
						m_section.JenkinsDefaults.Add(element);
						if (!element.Url.IsEmpty() && !element.Folder.IsEmpty()) 
						{
							CreateFolder(element.Url, element.Folder);
						}
					}
					else
					{
						old = m_section.JenkinsDefaults.GetAny();
						old.Edit(element);
						UpdateFolder(element, string.Empty);
					}
				}
				else
				{
					// This call and the ServerUrl check must both run before old.Edit below, since
					// they read the old folder and server URL that Edit overwrites.
					UpdateFolder(element, old.Folder);

					// Only a non-empty ServerUrl that differs from the stored one is passed on to
					// the jobs.
					if (!element.ServerUrl.IsEmpty() && !element.ServerUrl.Equals(old.ServerUrl))
					{
						JobConfigurationManager.EditServerURL(key, element.ServerUrl);
					}

					old.Edit(element);
				}

				m_configuration.ConfigurationFile.Save();
				TraceManager.Info(Messages.DEFAULTS_EDITED, null);

				// Runs after the save, and each component it adds is saved by its own Add call.
				UpdateComponents(element);		
				return new Result(true, "");
			}
			catch (Exception e)
			{
				TraceManager.Error(e.Message, null);
				TraceManager.Error(e.StackTrace, null);
				return new Result(false, e.Message);
			}
		}

		/// <summary>
		/// Sends the createItem POST, with an empty form-encoded body, only when checkJobName
		/// answers 200 with a body equal to EMPTY_FOLDER.
		/// </summary>
		private static void CreateFolder(string url, string folder)
		{
			(var status, var response) = JenkinsWebClientManager.ExecuteCURL(HttpMethod.Get, url, string.Format(CHECK_FOLDER, folder));
			if (status == System.Net.HttpStatusCode.OK && response.Equals(EMPTY_FOLDER))
			{
				JenkinsWebClientManager.ExecuteRequest(HttpMethod.Post, url, string.Format(CREATE_FOLDER, folder), new StringContent(string.Empty, Encoding.UTF8, CONTENT_TYPE_CREATE_FOLDER));
			}
		}

		/// <summary>
		/// Does nothing when the new folder is empty or equals oldfolder. Otherwise it checks the
		/// old name, or the new one when there is no old folder, and a non-200 answer skips
		/// everything. Example: old A, new B sends checkJobName?value=A; a body equal to
		/// EMPTY_FOLDER leads to createItem for B, and any other body leads to POST
		/// /job/A/confirmRename?newName=B.
		/// </summary>
		private static void UpdateFolder(JenkinsDefaultsElement element, string oldfolder)
		{
			if (!element.Folder.IsEmpty() && !element.Folder.Equals(oldfolder))
			{
				System.Net.HttpStatusCode status;
				string response;

				if (oldfolder.IsEmpty())
				{
					(status, response) = JenkinsWebClientManager.ExecuteCURL(HttpMethod.Get, element.Url, string.Format(CHECK_FOLDER, element.Folder));
				}
				else
				{
					(status, response) = JenkinsWebClientManager.ExecuteCURL(HttpMethod.Get, element.Url, string.Format(CHECK_FOLDER, oldfolder));
				}

				if (status == System.Net.HttpStatusCode.OK)
				{
					if (response.Equals(EMPTY_FOLDER))
					{
						CreateFolder(element.Url, element.Folder);
					}
					else
					{
						JenkinsWebClientManager.ExecuteRequest(HttpMethod.Post, element.Url, string.Format(RENAME_FOLDER, oldfolder, element.Folder), new StringContent(string.Empty, Encoding.UTF8, CONTENT_TYPE));
					}
				}
			}
		}

		/// <summary>
		/// Registers each non-empty component name under the defaults' Url when its lookup returns
		/// null. Both credential kinds are created with the same string as id and user.
		/// </summary>
		private static void UpdateComponents(JenkinsDefaultsElement element)
		{
			if (!element.Elderen.IsEmpty() && JenkinsComponentsConfigurationManager.GetEldeRen(element.Url, element.Elderen) == null)
			{
				JenkinsComponentsConfigurationManager.AddEldeRen(new EldeRenInstallation(element.Url, element.Elderen));
			}
			if (!element.MSBuild.IsEmpty() && JenkinsComponentsConfigurationManager.GetMSBuilds(element.Url, element.MSBuild) == null)
			{
				JenkinsComponentsConfigurationManager.AddMSBuild(new MSBuildInstallation(element.Url, element.MSBuild));
			}
			if (!element.SQLServer.IsEmpty() && JenkinsComponentsConfigurationManager.GetSQLInstances(element.Url, element.SQLServer) == null)
			{
				JenkinsComponentsConfigurationManager.AddSQLInstance(new SQLInstance(element.Url, element.SQLServer));
			}
			if (!element.Credentials.IsEmpty() && JenkinsComponentsConfigurationManager.GetCredentials(element.Url, element.Credentials) == null)
			{
				JenkinsComponentsConfigurationManager.AddCredentials(new UserCredentials(element.Url, element.Credentials, element.Credentials));
			}
			if (!element.SQLServerCredentials.IsEmpty() && JenkinsComponentsConfigurationManager.GetCredentials(element.Url, element.SQLServerCredentials) == null)
			{
				JenkinsComponentsConfigurationManager.AddCredentials(new UserCredentials(element.Url, element.SQLServerCredentials, element.SQLServerCredentials));
			}
		}

		public static Result RemoveDefaults(string key)
		{
			try
			{
				m_section.JenkinsDefaults.Remove(key);
				m_configuration.ConfigurationFile.Save();
				TraceManager.Info(Messages.DEFAULTS_REMOVED, null);
				return new Result(true, "");
			}
			catch (Exception e)
			{
				TraceManager.Error(e.Message, null);
				TraceManager.Error(e.StackTrace, null);
				return new Result(false, e.Message);
			}
		}

		public static Defaults GetDefaults(string key)
		{
			JenkinsDefaultsElement element = m_section.JenkinsDefaults.Get(key);
			if (element == null)
				return null;

			return element.ToDefaults();
		}

		/// <summary>
		/// A missing key, or any other lookup error, is logged and yields string.Empty instead of
		/// an exception.
		/// </summary>
		public static string GetFolder(string key)
		{
			try
			{
				return m_section.JenkinsDefaults.Get(key).Folder;
			}
			catch (Exception e)
			{
				TraceManager.Error(e.Message, null);
				TraceManager.Error(e.StackTrace, null);
				return string.Empty;
			}
		}

		public static JenkinsDefaultsElementCollection GetDefaults()
		{
			return m_section.JenkinsDefaults;
		}
	}
}
