/*
 * Declares a list of IState objects that also exposes a Dirty flag callers can read and set.
 */
namespace Jalnora.Udm.Architecture.Common.Collections
{
	using Jalnora.Udm.Architecture.Common.Objects;
	using System.Collections.Generic;

	public interface IStateCollection : IList<IState>, ICollection<IState>, IEnumerable<IState>, System.Collections.IEnumerable
	{
		bool Dirty { get; set; }
	}
}
