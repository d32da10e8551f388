/*
 * Declares a list of IEntityType objects with a settable Dirty flag and a Get lookup that takes a
 * predicate.
 */
namespace Jalnora.Udm.Architecture.Common.Collections
{
	using Jalnora.Udm.Architecture.Common.Objects;
	using System.Collections.Generic;

	public interface IEntityTypeCollection : IList<IEntityType>, ICollection<IEntityType>, IEnumerable<IEntityType>, System.Collections.IEnumerable
	{
		bool Dirty { get; set; }

		IEntityType Get(System.Func<IEntityType, bool> match);
	}
}
