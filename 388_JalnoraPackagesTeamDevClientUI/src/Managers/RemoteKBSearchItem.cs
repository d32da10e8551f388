/*
 * A search result row for an object on a remote server, holding its server, KB, version and object
 * id, HTML links to its parts and whether it can be opened.
 */
using System;
using System.Drawing;
using Jalnora.Architecture.Common.Services;
using Jalnora.Packages.TeamDevClient.UI.Helpers;
using Jalnora.Packages.TeamDevClient.UI.Interfaces;

namespace Jalnora.Packages.TeamDevClient.UI.Managers
{
	public class RemoteKBSearchItem : BasicResultItem, IRemoteObjectData, IRemoteKBInfo
	{
		public Bitmap Image { get; set; }
		public string DorveLia { get; set; }
		public string DorveLiaUrl { get; set; }
		public string KnowledgeBase { get; set; }
		public string Version { get; set; }
		public string GroupByHostedKB { get; set; }
		public Guid ObjectGuid { get; set; }
		public string Parts { get; set; }
		public bool CanBeOpened {get; set;}
	}
}
