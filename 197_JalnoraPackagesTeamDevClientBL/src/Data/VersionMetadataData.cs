using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services.TeamDevData.Client;

// Written from its callers: TeamDevClientService.CheckoutVersion asks the server for the metadata
// of the remote version it checks out (TeamWorkService2Client.GetVersionMetadata), sending the
// knowledge base's connection and the remote version's id.
namespace Jalnora.Packages.TeamDevClient.BL.Data
{
	public class VersionMetadataData : TeamDevelopmentData
	{
		public VersionMetadataData(TeamDevelopmentData data, IKBVersion version) : base(data)
		{
			this.VersionId = version.Id;
		}

		public int? VersionId { get; set; }
	}
}
