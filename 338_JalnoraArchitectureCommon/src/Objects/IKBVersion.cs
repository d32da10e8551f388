/*
 * Read-only view of a knowledge base version and its place under a parent version, with one
 * settable dictionary of contextual string pairs. A separate internals interface exposes a
 * read-write flag about parents of the same type.
 */
using System;
using System.Collections.Generic;

namespace Jalnora.Architecture.Common.Objects
{
	public interface IKBVersion
	{
		Guid Type { get; }
		int Id { get; }
		string Name { get; }
		Guid Guid { get; }
		bool IsTrunk { get; }
		bool IsFrozen { get;}
		int ParentId { get; }
		IDictionary<string, string> ContextualInfo { get; set; }
		/// <summary>
		/// The knowledge base the version belongs to.
		/// </summary>
		KnowledgeBase KB { get; }
	}
	public interface IKBVersionInternals
    {
		bool AllowSameParentType { get; set; }
	}
}
