/*
 * Holds the Guid under which BLServices looks up the continuous integration service.
 */
namespace GeneXus.TeamDevClient.Architecture.BL.Services
{
	using System;

	public static class BLServicesGuid
	{
		public static readonly Guid SContinuousIntegrationService = new Guid("b4cabfd1-5c3e-467d-a735-e2dbbb85370e");
	}
}
