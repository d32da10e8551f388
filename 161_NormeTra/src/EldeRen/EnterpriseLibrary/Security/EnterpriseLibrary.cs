using Jalnora.Common.Diagnostics;
using Microsoft.Practices.EnterpriseLibrary.Common.Configuration;
using Microsoft.Practices.EnterpriseLibrary.Security;
using Microsoft.Practices.EnterpriseLibrary.Security.Instrumentation;
using System;
using System.Configuration;
using System.Security.Principal;
using System.Web.Security;

namespace Elderen.EnterpriseLibrary.Security
{
	/// <summary>
	/// Process-wide wrapper over the Enterprise Library authorization provider and the ASP.NET
	/// Membership provider.
	/// </summary>
	public class EnterpriseLibrary
	{
		/// <summary>
		/// Gets the singleton instance of the <see cref="EnterpriseLibrary"/> class.
		/// </summary>
		public static EnterpriseLibrary Instance = new EnterpriseLibrary();

		private string m_ConfigurationFile;
		private IConfigurationSource m_ConfigurationContext;
		private IAuthorizationProvider m_AuthorizationProvider;
		private object m_ConfigurationContextLock = new object();
		private object m_AuthorizationProviderLock = new object();
		/// <summary>
		/// Initializes a new instance of the <see cref="EnterpriseLibrary"/> class.
		/// </summary>
		private EnterpriseLibrary()
		{
		}

		public string ConfigurationFile
		{
			get { return m_ConfigurationFile; }
			set
			{
				// Changing the file clears the cached configuration source so the next read
				// rebuilds it from the new path. The provider already cached is kept.
				if (m_ConfigurationFile != value)
				{
					m_ConfigurationFile = value;
					m_ConfigurationContext = null;
				}
			}
		}

		public IConfigurationSource ConfigurationContext
		{
			get
			{
				// Double-checked lazy creation. A null file path falls back to the default
				// configuration source from ConfigurationSourceFactory.
				if (m_ConfigurationContext == null)
				{
					lock (m_ConfigurationContextLock)
					{
						if (m_ConfigurationContext == null)
						{
							m_ConfigurationContext = m_ConfigurationFile != null
								? (IConfigurationSource)new FileConfigurationSource(m_ConfigurationFile)
								: ConfigurationSourceFactory.Create();
						}
					}
				}

				return m_ConfigurationContext;
			}
			set
			{
				m_ConfigurationContext = value;
			}
		}

		/// <summary>
		/// Logging failures are swallowed so the original configuration error remains the one that
		/// is thrown.
		/// </summary>
		static void TryLogConfigurationError(ConfigurationErrorsException configurationException, string instanceName)
		{
			try
			{
				DefaultSecurityEventLogger logger = Microsoft.Practices.EnterpriseLibrary.Common.Configuration.ObjectBuilder.EnterpriseLibraryFactory.BuildUp<DefaultSecurityEventLogger>();

				if(logger != null)
				   logger.LogConfigurationError(instanceName, "ErrorAuthorizationConfigurationFailedMessage", configurationException);
			}
			catch
			{
				// make sure we don't break any existing application if anything goes wrong while we're logging exceptions.
			}
		}

		/// <summary>
		/// Lazily creates the default provider once. On a configuration error it logs and rethrows,
		/// leaving the field null so a later call retries.
		/// </summary>
		public IAuthorizationProvider GetAuthorizationProvider()
		{
			if (m_AuthorizationProvider == null)
			{
				lock (m_AuthorizationProviderLock)
				{
					if (m_AuthorizationProvider == null)
					{
						try
						{
							m_AuthorizationProvider = AuthorizationFactory.GetAuthorizationProvider();
						}
						catch (ConfigurationErrorsException configException)
						{
							TryLogConfigurationError(configException, "default");
							throw;
						}
					}
				}
			}
			return m_AuthorizationProvider;
		}

		public bool Authorize(IPrincipal principal, string permission)
		{
			return GetAuthorizationProvider().Authorize(principal, permission);
		}

		/// <summary>
		/// Establishes if the specified primary identity is authorized for the requested permission.
		/// </summary>
		/// <param name="servicePrimaryIdentity">
		/// The <see cref="IIdentity"/> that specifies the user to check permissions for.
		/// </param>
		/// <param name="permission">
		/// The <see cref="String"/> containing the right asked for.
		/// </param>
		/// <returns>
		/// True if the security context grants rights for the specified permission, False otherwise.
		/// </returns>
		public bool Authorize(IIdentity servicePrimaryIdentity, string permission)
		{
			// Uses a principal with no roles, so only identity-based rules can grant the
			// permission.
			IPrincipal principal = new GenericPrincipal(servicePrimaryIdentity, null);
			return GetAuthorizationProvider().Authorize(principal, permission);
		}

		public MembershipProvider GetMembershipProvider()
		{
			return Membership.Provider;
		}
		/// <summary>
		/// Delegates to the configured Membership provider.
		/// </summary>
		public bool ValidateUser(string userName, string password)
		{
			var membershipProvider = GetMembershipProvider();
			return membershipProvider.ValidateUser(userName, password);
		}

	}
}
