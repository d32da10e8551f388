namespace Jalnora.Architecture.Common.Services.TeamDevData.Client
{
	/// <summary>
	/// A knowledge base hosted on the server.
	/// </summary>
	public class NewKBInfo
	{
	}
}
