/*
 * Declares a list of IModelEntityHistory objects that adds one member, a Dirty flag callers can
 * both read and set.
 */
namespace Jalnora.Udm.Architecture.Common.Collections
{
	using Jalnora.Udm.Architecture.Common.Objects;
	using System.Collections.Generic;

	public interface IModelEntityHistoryCollection : IList<IModelEntityHistory>, ICollection<IModelEntityHistory>, IEnumerable<IModelEntityHistory>, System.Collections.IEnumerable
	{
		bool Dirty { get; set; }
	}
}
