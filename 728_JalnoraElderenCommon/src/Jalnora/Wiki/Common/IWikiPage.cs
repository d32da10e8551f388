/*
 * Describes a wiki page: its name, revision and modification time, its content in several forms,
 * and the entity keys it references.
 */
using System;
using System.Collections.Generic;
using Jalnora.Udm.Framework;

namespace Jalnora.Wiki.Common
{
	public interface IWikiPage
	{
		string Name { get; set; }
		DateTime Modified { get; set; }
		string ModifiedStr { get; }
		int Revision { get; set; }
		string BrowsableContent { get; }
		string EditableContent { get; set; }
		string StorableContent { get; set; }
		string InvariantContent { get; set; }
		IEnumerable<EntityKey> GetReferences();
	}
}
