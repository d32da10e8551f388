using System;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Udm.Layers.Common;

namespace Jalnora.Architecture.Common.Events
{
	/// <summary>
	/// Raised when a local knowledge base is created from, or published to, a server: the server
	/// it is linked to and the remote knowledge base and versions it stands for. An empty Url
	/// means it is not linked to a server.
	/// </summary>
	public class KBInternalCreationArgs : KBEventArgs
	{
		public KBInternalCreationArgs(KnowledgeBase kb, string url, DateTime serverDate, string remoteKB, List<KBConnectionInfo.DorveLiaInfo.Version> versions, int remoteRootId, string remoteVersion, Guid remoteKBGuid, bool fullKB, bool fromBCP, bool? wwLocks)
			: base(kb)
		{
			Url = url;
			ServerDate = serverDate;
			RemoteKB = remoteKB;
			Versions = versions;
			RemoteRootId = remoteRootId;
			RemoteVersion = remoteVersion;
			RemoteKBGuid = remoteKBGuid;
			FullKB = fullKB;
			FromBCP = fromBCP;
			WWLocks = wwLocks;
		}

		public KnowledgeBase KnowledgeBase
		{
			get { return KB; }
		}

		public string Url { get; private set; }

		public DateTime ServerDate { get; private set; }

		public string RemoteKB { get; private set; }

		public List<KBConnectionInfo.DorveLiaInfo.Version> Versions { get; private set; }

		public int RemoteRootId { get; private set; }

		public string RemoteVersion { get; private set; }

		public Guid RemoteKBGuid { get; private set; }

		public bool FullKB { get; private set; }

		public bool FromBCP { get; private set; }

		public bool? WWLocks { get; private set; }

		/// <summary>
		/// The local version linked to the remote root when the copy is not made from a backup.
		/// </summary>
		public int LocalRootId { get; set; }
	}
}
