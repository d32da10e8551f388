namespace Jalnora.Architecture.Common.Services.TeamDevData.Client
{
	/// <summary>
	/// The request that receives (updates) the server's changes.
	/// </summary>
	public class ReceiveChangesData : TeamDevelopmentData
	{
	}
}
