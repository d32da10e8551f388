/*
 * Declares a list of IEntityVersionComposition objects. Beyond the IList members, it adds only a
 * Dirty flag with a getter and a setter.
 */
namespace Jalnora.Udm.Architecture.Common.Collections
{
	using Jalnora.Udm.Architecture.Common.Objects;
	using System.Collections.Generic;

	public interface IEntityVersionCompositionCollection : IList<IEntityVersionComposition>, ICollection<IEntityVersionComposition>, IEnumerable<IEntityVersionComposition>, System.Collections.IEnumerable
	{
		bool Dirty { get; set; }
	}
}
