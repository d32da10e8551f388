/*
 * Extends a structure item with a list of child structure items.
 */
using System.Collections.Generic;

namespace Jalnora.Common.Helpers.Structure
{
	public interface IInternalStructureItem : IStructureItem
	{
		IList<IStructureItem> Items { get; }
	}
}
