/*
 * Declares a list of IUdmEntity objects that also exposes a Dirty flag callers can read and set.
 */
namespace Jalnora.Udm.Architecture.Common.Collections
{
	using Jalnora.Udm.Architecture.Common.Objects;
	using System.Collections.Generic;

	public interface IUdmEntityCollection : IList<IUdmEntity>, ICollection<IUdmEntity>, IEnumerable<IUdmEntity>, System.Collections.IEnumerable
	{
		bool Dirty { get; set; }
	}
}
