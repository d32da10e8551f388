using System.Collections.Generic;

namespace Jalnora.Architecture.Common.Services.TeamDevData.Client
{
	/// <summary>
	/// The request that publishes a local knowledge base to the server. Members written from 197's
	/// SendKBData and TeamDevClientService.SendKB, which read them.
	/// </summary>
	public class PublishKBData : TeamDevelopmentData
	{
		/// <summary>
		/// The name the knowledge base takes on the server.
		/// </summary>
		public string Alias { get; set; }

		public bool WWLocks { get; set; }

		public bool FullKB { get; set; }

		/// <summary>
		/// The local versions published, by id.
		/// </summary>
		public List<int> Versions { get; set; }

		/// <summary>
		/// The versions from the published ones up to the trunk, by id.
		/// </summary>
		public List<int> TraceToRoot { get; set; }

		/// <summary>
		/// The id of the local trunk version.
		/// </summary>
		public int TrunkKBVersion { get; set; }
	}
}
