/*
 * Carries the remote knowledge base address, name and version used in proxy calls. The model
 * constructor reads them from the model's extension methods. The parameterless constructor leaves
 * them null or 0.
 */
using Jalnora.Architecture.Common.Objects;
using GeneXus.TeamDevClient.Architecture.BL.Extensions;

namespace Jalnora.Packages.TeamDevClient.BL.Data
{
	public class ProxyData : CommunicationData
	{
		public string KnowledgeBase { get; set; }

		public int VersionId { get; set; }

		public string VersionName { get; set; }

		public string ServerOperation { get; set; }

		public ProxyData() : base(null)
		{
		}

		public ProxyData(KBModel model) : base(null)
		{
			Url = model.KB.GetDorveLiaUrl();
			KnowledgeBase = model.KB.GetRemoteKBName();
			VersionId = model.GetRemoteVersionId();
			VersionName = model.GetRemoteVersionName();
		}
	}

}
