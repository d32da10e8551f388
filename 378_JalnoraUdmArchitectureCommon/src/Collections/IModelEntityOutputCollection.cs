/*
 * Declares a list of IModelEntityOutput objects plus a get-and-set Dirty flag. It adds no other
 * members.
 */
namespace Jalnora.Udm.Architecture.Common.Collections
{
	using Jalnora.Udm.Architecture.Common.Objects;
	using System.Collections.Generic;

	public interface IModelEntityOutputCollection : IList<IModelEntityOutput>, ICollection<IModelEntityOutput>, IEnumerable<IModelEntityOutput>, System.Collections.IEnumerable
	{
		bool Dirty { get; set; }
	}
}
