/*
 * Looks up a structure item by its Guid.
 */
using System;

using Jalnora.Common.Helpers.Structure;

namespace Jalnora.Elderen.Common.Parts
{
	public interface IStructureItemProvider
	{
		IStructureItem GetItemByGuid(Guid id);
	}
}
