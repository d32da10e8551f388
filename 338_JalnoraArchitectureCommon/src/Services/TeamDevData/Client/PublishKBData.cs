namespace Jalnora.Architecture.Common.Services.TeamDevData.Client
{
	/// <summary>
	/// The request that publishes a local knowledge base to the server.
	/// </summary>
	public class PublishKBData : TeamDevelopmentData
	{
	}
}
