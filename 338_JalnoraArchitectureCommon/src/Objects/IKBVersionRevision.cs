/*
 * Read-only record of one committed revision: who committed it, when, with what comment and
 * operation, and the actions it holds. Only the contextual info can be set.
 */
using System;
using System.Collections.Generic;

namespace Jalnora.Architecture.Common.Objects
{
	public interface IKBVersionRevision
	{
		Guid Guid { get; }
		Guid Operation { get; }
		string Comment { get; }
		string UserName { get;}
		int RevisionId { get; }
		DateTime CommitDate { get; }
		IEnumerable<IRevisionAction> Actions { get; }
		IDictionary<string, string> ContextualInfo { get; set; }
		bool IsDisabled { get; }
	}
}
