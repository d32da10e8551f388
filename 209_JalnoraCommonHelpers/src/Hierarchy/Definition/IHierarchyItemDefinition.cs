using System.Collections.ObjectModel;
using System.Drawing;

namespace Jalnora.Common.Helpers.Hierarchy.Definition
{
	/// <summary>
	/// This interface defines the behavior of hierarchy item definitions.
	/// </summary>
	public interface IHierarchyItemDefinition
	{
		/// <summary>
		/// Identifies the item kind this definition describes.
		/// </summary>
		string Kind { get; }

		Icon Icon { get; }

		/// <summary>
		/// Flags naming the actions turned off for items of this kind. None means every action is
		/// enabled.
		/// </summary>
		Actions DisabledActions { get; }

		/// <summary>
		/// Creates an instance of <see cref="IHierarchyItem"/>.
		/// </summary>
		IHierarchyItem CreateItem();

		/// <summary>
		/// Returns the items that are allowed to be children of this source.
		/// If this item does not allow children, this property will return null.
		/// </summary>
		Collection<IHierarchyItemDefinition> Items { get; }

		/// <summary>
		/// The child definition used when an insert does not name a kind.
		/// </summary>
		IHierarchyItemDefinition DefaultInsertItem { get; }
	}
}
