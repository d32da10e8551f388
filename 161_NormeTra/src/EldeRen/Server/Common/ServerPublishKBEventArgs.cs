/*
 * Event data for publishing a knowledge base, adding nothing to ServerEventArgs.
 */
using Jalnora.Architecture.Common.Objects;

namespace EldeRen.Server.Common
{
	public  class ServerPublishKBEventArgs:ServerEventArgs
	{
		public ServerPublishKBEventArgs(KnowledgeBase kb)
			: base(kb) { }
	}
}
