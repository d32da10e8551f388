namespace Jalnora.Architecture.Common.Services.TeamDevData.Client
{
	/// <summary>
	/// What the team development client sends to the server for a knowledge base.
	/// </summary>
	public class TeamDevelopmentData
	{
		public string Url { get; set; }

		public string KnowledgeBase { get; set; }

		public string User { get; set; }

		public string Password { get; set; }
	}
}
