/*
 * Declares a list of IEntityVersion objects with one extra member, a Dirty flag that is both
 * readable and writable.
 */
namespace Jalnora.Udm.Architecture.Common.Collections
{
	using Jalnora.Udm.Architecture.Common.Objects;
	using System.Collections.Generic;

	public interface IEntityVersionCollection : IList<IEntityVersion>, ICollection<IEntityVersion>, IEnumerable<IEntityVersion>, System.Collections.IEnumerable
	{
		bool Dirty { get; set; }
	}
}
