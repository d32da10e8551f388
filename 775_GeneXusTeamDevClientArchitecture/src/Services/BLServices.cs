/*
 * Gives typed access to the continuous integration service registered under its Guid in
 * BLServicesGuid.
 */
namespace GeneXus.TeamDevClient.Architecture.BL.Services
{
	using Jalnora.Architecture.Common.Services;

	public class BLServices
	{
		#region Services

		public static IContinuousIntegrationService ContinuousIntegrationService
		{
			// The as cast yields null if the object found is not an IContinuousIntegrationService.
			get { return Services.GetService(BLServicesGuid.SContinuousIntegrationService) as IContinuousIntegrationService; }
		}

		#endregion
	}
}
