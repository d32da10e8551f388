namespace Jalnora.Architecture.Common.Services.TeamDevData.Client
{
	/// <summary>
	/// The request about one object of a server knowledge base.
	/// </summary>
	public class ServerObjectData : TeamDevelopmentData
	{
	}
}
