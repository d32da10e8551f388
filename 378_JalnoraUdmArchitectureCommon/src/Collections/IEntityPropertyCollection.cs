/*
 * Declares a list of IEntityProperty objects that also carries a Dirty flag callers can read and
 * set.
 */
namespace Jalnora.Udm.Architecture.Common.Collections
{
	using Jalnora.Udm.Architecture.Common.Objects;
	using System.Collections.Generic;

	public interface IEntityPropertyCollection : IList<IEntityProperty>, ICollection<IEntityProperty>, IEnumerable<IEntityProperty>, System.Collections.IEnumerable
	{
		bool Dirty { get; set; }
	}
}
