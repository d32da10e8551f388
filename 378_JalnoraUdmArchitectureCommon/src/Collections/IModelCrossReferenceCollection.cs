/*
 * Declares a list of IModelCrossReference objects with a Dirty flag. IList already implies the
 * other base interfaces listed here.
 */
namespace Jalnora.Udm.Architecture.Common.Collections
{
	using Jalnora.Udm.Architecture.Common.Objects;
	using System.Collections.Generic;

	public interface IModelCrossReferenceCollection : IList<IModelCrossReference>, ICollection<IModelCrossReference>, IEnumerable<IModelCrossReference>, System.Collections.IEnumerable
	{
		bool Dirty { get; set; }
	}
}
