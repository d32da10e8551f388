/*
 * Adds export headers keyed by EntityKey to the object lookup, and declares a handler type that
 * takes an export item as sender and a KB object.
 */
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Udm.Framework;

namespace Jalnora.Architecture.Common.Services
{
	/// <exclude/>
	public interface IExportModelObjects :  IKBModelObjects, IEnumerable<KBObject>
	{
		void AddHeader(EntityKey key, IExportItem exportItem, bool savingHeader);
		void RemoveHeader(EntityKey key);
		bool ContainsHeader(EntityKey key);
	}

	public delegate void SaveHeaderHandler(IExportItem sender, KBObject obj);
}
