/*
 * Keeps per-server registries of four kinds of components in the Jenkins configuration file:
 * EldeRen installations, MSBuild installations, SQL instances and credentials, each entry keyed by
 * a server url plus a name or id. The four sections are taken once from the JenkinsConfiguration
 * singleton when the type initializes. Each add, edit or remove changes its section in memory and
 * then saves the whole configuration file. Mutating methods return a Result carrying the exception
 * text on failure, while single lookups return null instead. EditProviderId re-points all four
 * sections from one url to another with a single save.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Tracing;
using EldeRen.ContinuousIntegration.Common.Entities;
using EldeRen.ContinuousIntegration.Jenkins.Entities;
using EldeRen.ContinuousIntegration.Jenkins.Resources;

namespace EldeRen.ContinuousIntegration.Jenkins.Helpers
{
	public static class JenkinsComponentsConfigurationManager
	{
		/// <summary>
		/// Static initializers run in textual order, so m_configuration must stay first: the four
		/// section properties below read it during type initialization and would otherwise see
		/// null.
		/// </summary>
		static JenkinsConfiguration m_configuration { get; set; } = JenkinsConfiguration.Instance;
		static EldeRenSection m_gxsection { get; set; } = m_configuration.ConfigurationEldeRenSection;
		static MSBuildSection m_msbuildsection { get; set; } = m_configuration.ConfigurationMSBuildSection;
		static SQLInstanceSection m_sqlinstancesection { get; set; } = m_configuration.ConfigurationSQLInstanceSection;
		static CredentialsSection m_credentialssection { get; set; } = m_configuration.ConfigurationCredentialsSection;

		/// <summary>
		/// Wraps the installation in a configuration element, adds it to the EldeRen section and
		/// saves. Any exception from the add or the save is logged with its stack trace and
		/// returned as a failed Result instead of propagating.
		/// </summary>
		public static Result AddEldeRen(EldeRenInstallation elderen)
		{
			EldeRenInstallationElement element = new EldeRenInstallationElement(elderen);

			try
			{
				m_gxsection.EldeRenElements.Add(element);
				m_configuration.ConfigurationFile.Save();
				TraceManager.Info(string.Format(Messages.ELDEREN_ADDED, elderen.Name), null);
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
		/// Finds the existing entry under the incoming object's Url and the old name, overwrites it
		/// from the new values and saves. Because the Url comes from the new object, the entry is
		/// only found if the url is unchanged. If the lookup throws, or yields null so that Edit
		/// throws, the method returns a failed Result.
		/// </summary>
		public static Result EditEldeRen(string name, EldeRenInstallation elderen)
		{
			EldeRenInstallationElement element = new EldeRenInstallationElement(elderen);

			try
			{
				m_gxsection.EldeRenElements.Get(elderen.Url, name).Edit(element);
				m_configuration.ConfigurationFile.Save();
				TraceManager.Info(string.Format(Messages.ELDEREN_EDITED , elderen.Name), null);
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
		/// The lookup runs inside the try, so its errors are reported as a failed Result just like
		/// errors from the removal or the save.
		/// </summary>
		public static Result RemoveEldeRen(EldeRenInstallation elderen)
		{
			try
			{
				EldeRenInstallationElement element = m_gxsection.EldeRenElements.Get(elderen.Url, elderen.Name);
				m_gxsection.EldeRenElements.Remove(element);
				m_configuration.ConfigurationFile.Save();
				TraceManager.Info(string.Format(Messages.ELDEREN_REMOVED, elderen.Name), null);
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
		/// Maps every EldeRen element registered for the url to an installation built from the url
		/// and the element name, so no entries gives an empty list. There is no try/catch here, so
		/// a lookup error reaches the caller.
		/// </summary>
		public static List<EldeRenInstallation> GetEldeRen(string url)
		{
			List<EldeRenInstallationElement> elements = m_gxsection.EldeRenElements.Get(url);
			List<EldeRenInstallation> list = new List<EldeRenInstallation>();

			foreach (EldeRenInstallationElement element in elements)
			{
				list.Add(new EldeRenInstallation(url, element.name));
			}

			return list;
		}

		/// <summary>
		/// Moves the components registered under providerid to provideridnew by rewriting the url
		/// of each matching element in all four sections, then saves once at the end. Nothing is
		/// caught here, so an exception propagates to the caller before the save.
		/// </summary>
		public static void EditProviderId(string providerid, string provideridnew)
		{
			foreach (EldeRenInstallationElement element in m_gxsection.EldeRenElements.Get(providerid))
			{
				element.url = provideridnew;
				element.Edit(element);
			}
			foreach (MSBuildElement element in m_msbuildsection.MSBuildElements.Get(providerid))
			{
				element.url = provideridnew;
				element.Edit(element);
			}
			foreach (SQLInstanceElement element in m_sqlinstancesection.SQLInstanceElements.Get(providerid))
			{
				element.url = provideridnew;
				element.Edit(element);
			}
			foreach (CredentialsElement element in m_credentialssection.CredentialsElements.Get(providerid))
			{
				element.url = provideridnew;
				element.Edit(element);
			}
			m_configuration.ConfigurationFile.Save();
			TraceManager.Info(Messages.PROVIDER_MODIFIED_COMPONENTS, null);
		}

		/// <summary>
		/// A lookup that throws lands in the catch, and so does one that yields null, because
		/// reading element.name then throws. The catch logs the error and returns null.
		/// </summary>
		public static EldeRenInstallation GetEldeRen(string url, string name)
		{
			try
			{
				EldeRenInstallationElement element = m_gxsection.EldeRenElements.Get(url, name);
				return new EldeRenInstallation(url, element.name);
			}
			catch (Exception e)
			{
				TraceManager.Error(e.Message, null);
				TraceManager.Error(e.StackTrace, null);
				return null;
			}
		}

		/// <summary>
		/// Same add-then-save pattern as AddEldeRen, applied to the MSBuild section.
		/// </summary>
		public static Result AddMSBuild(MSBuildInstallation msbuild)
		{
			MSBuildElement element = new MSBuildElement(msbuild);

			try
			{
				m_msbuildsection.MSBuildElements.Add(element);
				m_configuration.ConfigurationFile.Save();
				TraceManager.Info(string.Format(Messages.MSBUILD_ADDED, msbuild.Name), null);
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
		/// Locates the entry by the new object's Url and the old name before overwriting it, so it
		/// relies on the same unchanged url as EditEldeRen.
		/// </summary>
		public static Result EditMSBuild(string name, MSBuildInstallation msbuild)
		{
			MSBuildElement element = new MSBuildElement(msbuild);

			try
			{
				m_msbuildsection.MSBuildElements.Get(msbuild.Url, name).Edit(element);
				m_configuration.ConfigurationFile.Save();
				TraceManager.Info(string.Format(Messages.MSBUILD_EDITED, msbuild.Name), null);
				return new Result(true, "");
			}
			catch (Exception e)
			{
				TraceManager.Error(e.Message, null);
				TraceManager.Error(e.StackTrace, null);
				return new Result(false, e.Message);
			}
		}

		public static Result RemoveMSBuild(MSBuildInstallation msbuild)
		{
			try
			{
				MSBuildElement element = m_msbuildsection.MSBuildElements.Get(msbuild.Url, msbuild.Name);
				m_msbuildsection.MSBuildElements.Remove(element);
				m_configuration.ConfigurationFile.Save();
				TraceManager.Info(string.Format(Messages.MSBUILD_REMOVED, msbuild.Name), null);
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
		/// Lists the MSBuild installations for the url by name only, so an empty section yields an
		/// empty list.
		/// </summary>
		public static List<MSBuildInstallation> GetMSBuilds(string url)
		{
			List<MSBuildElement> elements = m_msbuildsection.MSBuildElements.Get(url);
			List<MSBuildInstallation> list = new List<MSBuildInstallation>();

			foreach (MSBuildElement element in elements)
			{
				list.Add(new MSBuildInstallation(url, element.name));
			}

			return list;
		}

		/// <summary>
		/// Returns null on no match, in the same way as GetEldeRen(url, name). UpdateComponents
		/// depends on this.
		/// </summary>
		public static MSBuildInstallation GetMSBuilds(string url, string name)
		{
			try
			{
				// If Get yields null, reading element.name throws, and the catch turns that into
				// the null return.
				MSBuildElement element = m_msbuildsection.MSBuildElements.Get(url, name);
				return new MSBuildInstallation(url, element.name);
			}
			catch (Exception e)
			{
				TraceManager.Error(e.Message, null);
				TraceManager.Error(e.StackTrace, null);
				return null;
			}
		}

		/// <summary>
		/// Adds and saves a SQL instance entry, and any failure comes back as a failed Result
		/// carrying the exception message.
		/// </summary>
		public static Result AddSQLInstance(SQLInstance sqlinstance)
		{
			SQLInstanceElement element = new SQLInstanceElement(sqlinstance);

			try
			{
				m_sqlinstancesection.SQLInstanceElements.Add(element);
				m_configuration.ConfigurationFile.Save();
				TraceManager.Info(string.Format(Messages.SQLINSTANCE_ADDED, sqlinstance.Name), null);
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
		/// Looks the entry up by the new object's Url and the old name, as the other Edit methods
		/// do.
		/// </summary>
		public static Result EditSQLInstance(string name, SQLInstance sqlinstance)
		{
			SQLInstanceElement element = new SQLInstanceElement(sqlinstance);

			try
			{
				m_sqlinstancesection.SQLInstanceElements.Get(sqlinstance.Url, name).Edit(element);
				m_configuration.ConfigurationFile.Save();
				TraceManager.Info(string.Format(Messages.SQLINSTANCE_EDITED, sqlinstance.Name), null);
				return new Result(true, "");
			}
			catch (Exception e)
			{
				TraceManager.Error(e.Message, null);
				TraceManager.Error(e.StackTrace, null);
				return new Result(false, e.Message);
			}
		}

		public static Result RemoveSQLInstance(SQLInstance sqlinstance)
		{
			try
			{
				SQLInstanceElement element = m_sqlinstancesection.SQLInstanceElements.Get(sqlinstance.Url, sqlinstance.Name);
				m_sqlinstancesection.SQLInstanceElements.Remove(element);
				m_configuration.ConfigurationFile.Save();
				TraceManager.Info(string.Format(Messages.SQLINSTANCE_REMOVED, sqlinstance.Name), null);
				return new Result(true, "");
			}
			catch (Exception e)
			{
				TraceManager.Error(e.Message, null);
				TraceManager.Error(e.StackTrace, null);
				return new Result(false, e.Message);
			}
		}

		public static List<SQLInstance> GetSQLInstances(string url)
		{
			List<SQLInstanceElement> elements = m_sqlinstancesection.SQLInstanceElements.Get(url);
			List<SQLInstance> list = new List<SQLInstance>();

			foreach (SQLInstanceElement element in elements)
			{
				list.Add(new SQLInstance(url, element.name));
			}

			return list;
		}

		/// <summary>
		/// Like the other single lookups, any exception is logged and turned into null.
		/// </summary>
		public static SQLInstance GetSQLInstances(string url, string name)
		{
			try
			{
				SQLInstanceElement element = m_sqlinstancesection.SQLInstanceElements.Get(url, name);
				return new SQLInstance(url, element.name);
			}
			catch (Exception e)
			{
				TraceManager.Error(e.Message, null);
				TraceManager.Error(e.StackTrace, null);
				return null;
			}
		}

		/// <summary>
		/// Adds a credentials entry and saves it, and the log message records both the id and the
		/// user.
		/// </summary>
		public static Result AddCredentials(UserCredentials credentials)
		{
			CredentialsElement element = new CredentialsElement(credentials);

			try
			{
				m_credentialssection.CredentialsElements.Add(element);
				m_configuration.ConfigurationFile.Save();
				TraceManager.Info(string.Format(Messages.CREDENTIALS_ADDED, credentials.Id, credentials.User), null);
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
		/// Acts as an upsert. When the lookup by Url and id yields null, the new element is added
		/// instead of edited, so editing an unknown id creates it.
		/// </summary>
		public static Result EditCredentials(string id, UserCredentials credentials)
		{
			CredentialsElement element = new CredentialsElement(credentials);

			try
			{
				CredentialsElement eleitem = m_credentialssection.CredentialsElements.Get(credentials.Url, id);
				if (eleitem == null)
				{
					m_credentialssection.CredentialsElements.Add(element);
				}
				else
				{
					eleitem.Edit(element);
				}
				m_configuration.ConfigurationFile.Save();
				TraceManager.Info(string.Format(Messages.CREDENTIALS_EDITED, credentials.Id, credentials.User), null);
				return new Result(true, "");
			}
			catch (Exception e)
			{
				TraceManager.Error(e.Message, null);
				TraceManager.Error(e.StackTrace, null);
				return new Result(false, e.Message);
			}
		}

		public static Result RemoveCredentials(UserCredentials credentials)
		{
			try
			{
				CredentialsElement element = m_credentialssection.CredentialsElements.Get(credentials.Url, credentials.Id);
				m_credentialssection.CredentialsElements.Remove(element);
				m_configuration.ConfigurationFile.Save();
				TraceManager.Info(string.Format(Messages.CREDENTIALS_REMOVED, credentials.Id, credentials.User), null);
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
		/// Each credential is rebuilt from the url, the element's id and its user.
		/// </summary>
		public static List<UserCredentials> GetCredentials(string url)
		{
			List<CredentialsElement> elements = m_credentialssection.CredentialsElements.Get(url);
			List<UserCredentials> list = new List<UserCredentials>();

			foreach (CredentialsElement element in elements)
			{
				list.Add(new UserCredentials(url, element.id, element.user));
			}

			return list;
		}

		public static UserCredentials GetCredentials(string url, string id)
		{
			try
			{
				CredentialsElement element = m_credentialssection.CredentialsElements.Get(url, id);
				// Unlike the other single lookups, a null element is checked explicitly, so a
				// missing id returns null without logging an error.
				return element != null ? new UserCredentials(url, element.id, element.user) : null;
			}
			catch (Exception e)
			{
				TraceManager.Error(e.Message, null);
				TraceManager.Error(e.StackTrace, null);
				return null;
			}
		}
	}
}
