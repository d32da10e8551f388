namespace Jalnora.Architecture.Common.Services.TeamDevData.Client
{
	/// <summary>
	/// The request that sends (commits) local changes to the server.
	/// </summary>
	public class SendChangesData : TeamDevelopmentData
	{
	}
}
