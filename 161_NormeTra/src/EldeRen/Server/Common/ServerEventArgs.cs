using Jalnora.Architecture.Common.Events;
using Jalnora.Architecture.Common.Objects;

namespace EldeRen.Server.Common
{
	/// <summary>
	/// Base for server event data tied to a knowledge base; ServerCreateKBArgs adds a FullKB flag
	/// that stays false until set.
	/// </summary>
	public abstract class ServerEventArgs : KBEventArgs
	{
		protected ServerEventArgs(KnowledgeBase kb) 
			: base(kb)
		{
		}
	}

	public class ServerCreateKBArgs : ServerEventArgs
	{
		public bool FullKB
		{
			get;
			set;
		}
		
		public ServerCreateKBArgs(KnowledgeBase kb)
			: base(kb)
		{
		}
	}
}
