/*
 * Plain settable property bags describing a remote knowledge base and its version; the object
 * variant adds that object's Guid.
 */
using System;
using Jalnora.Packages.TeamDevClient.UI.Interfaces;

namespace Jalnora.Packages.TeamDevClient.UI.Data
{
	public  class RemoteKBInfo : IRemoteKBInfo{
		public string DorveLiaUrl { get; set; }
		
		public string KnowledgeBase { get; set; }

		public string Version { get; set; }
		
	}

	public class RemoteObjectData : RemoteKBInfo, IRemoteObjectData
	{
		public Guid  ObjectGuid { get; set; }		
	}

	
}
