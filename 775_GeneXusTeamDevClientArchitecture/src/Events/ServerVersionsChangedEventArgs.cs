/*
 * Event arguments holding a set of knowledge base versions, which only the constructor assigns.
 */
using System;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;

namespace GeneXus.TeamDevClient.Architecture.BL.Events
{
	class ServerVersionsChangedEventArgs : EventArgs
	{
		public ServerVersionsChangedEventArgs(IEnumerable<IKBVersion> versions)
		{
			NewVersions = versions;
		}

		public IEnumerable<IKBVersion> NewVersions { get; private set; }
	}
}
