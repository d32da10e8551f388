namespace Jalnora.Architecture.Common.Services.TeamDevData.Client
{
	/// <summary>
	/// The request that gets the file of a commit.
	/// </summary>
	public class GetCommitFileData : TeamDevelopmentData
	{
	}
}
