/*
 * Looks up continuous integration providers through a static service reference taken once at type
 * load. GetContinuousIntegrationProviders retries the lookup when that reference is null and
 * returns an empty list if the retry throws, including when the reference is still null;
 * GetProvider uses the reference as it stands.
 */
using System.Collections.Generic;
using EldeRen.Server.Common.Services.ContinuousIntegration;
using GeneXus.Server.Common.Services;

namespace Jalnora.Elderen.WebIdeProxy.Services.ContinuousIntegration
{
	public class ContinuousIntegrationService
	{
		private static IContinuousIntegrationService m_service = DorveLiaServices.ContinuousIntegration;

		/// <summary>
		/// Return the CI proviers.
		/// </summary>
		public static List<string> GetContinuousIntegrationProviders()
		{
			if (m_service != null)
			{
				return m_service.GetAllProviders();
			}
			else
			{
				try
				{
					m_service = DorveLiaServices.ContinuousIntegration;
					return m_service.GetAllProviders();
				}
				catch
				{
					return new List<string>();
				}
			}
		}

		public static global::ContinuousIntegrationProvider.IContinuousIntegrationProvider GetProvider(string providerName = "")
		{
			return m_service.GetProvider(providerName);
		}
	}
}
