/*
 * Declares a list of IModelEntityVersion objects that adds only a Dirty flag with a getter and a
 * setter.
 */
namespace Jalnora.Udm.Architecture.Common.Collections
{
	using Jalnora.Udm.Architecture.Common.Objects;
	using System.Collections.Generic;

	public interface IModelEntityVersionCollection : IList<IModelEntityVersion>, ICollection<IModelEntityVersion>, IEnumerable<IModelEntityVersion>, System.Collections.IEnumerable
	{
		bool Dirty { get; set; }
	}
}
