using Jalnora.Common.Helpers.Streams;

namespace Jalnora.Architecture.Common.Services.TeamDevData.Client
{
	/// <summary>
	/// The request that creates a local knowledge base from a server one.
	/// </summary>
	public class CreateKBFromServerData : TeamDevelopmentData
	{
		/// <summary>
		/// Where the local knowledge base is created.
		/// </summary>
		public Jalnora.Udm.Layers.Common.KBConnectionInfo KBInfo { get; set; }

		/// <summary>
		/// Follows the download of the knowledge base (388's CreateKnowledgeBaseFromServerTask).
		/// </summary>
		public StreamHelper.CopyProgressObserver Observer { get; set; }
	}
}
