/*
 * Declares a list of IModelEntityToTable objects with a Dirty flag and a predicate-based Find. It
 * also has CreateNew, which builds an item from a ModelEntityToTableData.
 */
namespace Jalnora.Udm.Architecture.Common.Collections
{
	using Jalnora.Udm.Architecture.Common.Objects;
	using System.Collections.Generic;

	public interface IModelEntityToTableCollection : IList<IModelEntityToTable>, ICollection<IModelEntityToTable>, IEnumerable<IModelEntityToTable>, System.Collections.IEnumerable
	{
		bool Dirty { get; set; }

		/// <summary>
		/// Takes a System.Predicate, while IEntityTypeCollection.Get takes a Func, and the two
		/// delegate types do not convert implicitly.
		/// </summary>
		IModelEntityToTable Find(System.Predicate<IModelEntityToTable> match);

		IModelEntityToTable CreateNew(Jalnora.Udm.Architecture.Common.DataObjects.ModelEntityToTableData data);
	}
}
