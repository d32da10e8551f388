/*
 * Represents a received change to be merged; it adds nothing to ReceiveChangesBaseItem, and both
 * constructors pass their arguments straight through, so the base class's list handling applies
 * unchanged.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common;

namespace Jalnora.Architecture.Common.Services.TeamDev
{
	public class TeamDevMergeItem : ReceiveChangesBaseItem
	{
		public TeamDevMergeItem(Guid objectGuid, Guid type, string name, string description, Mode mode, DateTime modifiedOn)
			: base(objectGuid, type, name, description, mode, modifiedOn)
		{
		}

		public TeamDevMergeItem(Guid objectGuid, Guid type, string name, string description, Mode mode, DateTime modifiedOn, List<Guid> objectReferencesFrom, List<Guid> objectReferencesTo, List<KeyValuePair<string, string>> dependencies)
			: base(objectGuid, type, name, description, mode, modifiedOn, objectReferencesFrom, objectReferencesTo, dependencies)
		{
		}
	}
}
