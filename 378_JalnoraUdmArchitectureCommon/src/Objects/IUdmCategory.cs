namespace Jalnora.Udm.Architecture.Common.Objects
{
	using System.Collections.Generic;
	using Jalnora.Udm.Architecture.Common.Keys;

	/// <summary>
	/// An entity that holds categories, and is one itself.
	/// </summary>
	public interface IUdmCategory
	{
		ICollection<IUdmCategory> Categories { get; }

		bool CanAddCategory(IUdmCategory category);

		void AddCategory(IUdmCategory category);

		void RemoveCategory(IUdmCategory category);
	}
}
