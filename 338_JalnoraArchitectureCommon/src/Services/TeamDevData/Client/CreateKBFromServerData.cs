namespace Jalnora.Architecture.Common.Services.TeamDevData.Client
{
	/// <summary>
	/// The request that creates a local knowledge base from a server one.
	/// </summary>
	public class CreateKBFromServerData : TeamDevelopmentData
	{
	}
}
