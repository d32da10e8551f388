/*
 * Declares a list of IUdmModel objects that also exposes a Dirty flag callers can read and set.
 */
namespace Jalnora.Udm.Architecture.Common.Collections
{
	using Jalnora.Udm.Architecture.Common.Objects;
	using System.Collections.Generic;

	public interface IUdmModelCollection : IList<IUdmModel>, ICollection<IUdmModel>, IEnumerable<IUdmModel>, System.Collections.IEnumerable
	{
		bool Dirty { get; set; }
	}
}
