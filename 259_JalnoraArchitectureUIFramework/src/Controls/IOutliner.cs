using System;
using System.Drawing;
using System.Windows.Forms;

namespace Jalnora.Architecture.UI.Framework.Controls
{
	/// <summary>
	/// Outliner interface
	/// </summary>
	public interface IOutliner : IToolWindow
	{
		/// <summary>
		/// Sets the root item to display.
		/// </summary>
		/// <value>The root item.</value>
		IOutlinerItem Root { set; }
		
		/// <summary>
		/// Clears this instance.
		/// </summary>
		void Clear();

		/// <summary>
		/// Selects the item.
		/// </summary>
		/// <param name="res">The res.</param>
		void SelectItem(IOutlinerSelectionResolver res);
		
		/// <summary>
		/// Gets the selected.
		/// </summary>
		/// <value>The selected.</value>
		IOutlinerItem Selected { get; }
	}

	/// <summary>
	/// IOutliner item.
	/// </summary>
	public interface IOutlinerItem
	{
		/// <summary>
		/// Gets the image.
		/// </summary>
		Image	Image { get; }
		
		/// <summary>
		/// Gets the text.
		/// </summary>
		string Text { get; }
		
		/// <summary>
		/// Gets the children.
		/// </summary>
		IOutlinerItem[] Children { get; }

		/// <summary>
		/// Gets a value indicating whether this instance has children.
		/// </summary>
		/// <value>
		/// 	<c>true</c> if this instance has children; otherwise, <c>false</c>.
		/// </value>
		bool HasChildren { get; }

		/// <summary>
		/// Mouse enter
		/// </summary>
		void OnMouseEnter();
		/// <summary>
		/// Mouse leave
		/// </summary>
		void OnMouseLeave();
		/// <summary>
		/// Select
		/// </summary>
		void OnSelect();
	}

	/// <summary>
	/// Outliner item interface that implements the desitenation for drag drop.
	/// </summary>
	public interface IOutlinerItem_DragDrop : IOutlinerItem
	{
		/// <summary>
		/// Removes this item instance.
		/// </summary>
		void Remove();

		/// <summary>
		/// Clones this instance.
		/// </summary>
		/// <returns></returns>
		IOutlinerItem Clone();
		
		/// <summary>
		/// Determines whether the specified item can be added.
		/// </summary>
		/// <param name="item">The item.</param>
		/// <returns>
		/// 	<c>true</c> if the specified item can be add; otherwise, <c>false</c>.
		/// </returns>
		bool CanAdd(IOutlinerItem item);

		/// <summary>
		/// Adds the specified item.
		/// </summary>
		/// <param name="item">The item.</param>
		IOutlinerItem Add(IOutlinerItem item);

		/// <summary>
		/// Insert the specified item.
		/// </summary>
		/// <param name="afterItem">The item.</param>
		/// <param name="item"></param>
		IOutlinerItem Insert(IOutlinerItem afterItem, IOutlinerItem item);
	}

	/// <summary>
	/// Outliner item interface that implements the desitenation for drag drop.
	/// </summary>
	public interface IOutlinerItem_DragDrop2 : IOutlinerItem_DragDrop, IOutlinerItem
	{
		/// <summary>
		/// Insert the specified item.
		/// </summary>
		/// <param name="afterItem">The item.</param>
		/// <param name="item"></param>
		/// <param name="isCopy"></param>
		IOutlinerItem Insert(IOutlinerItem afterItem, IOutlinerItem item, bool isCopy);
	}

	/// <summary>
	/// Outliner item interface that sets the source and destinatio for drag drop.
	/// </summary>
	public interface IOutlinerItem_DragDropCustom
	{
		/// <summary>
		/// Determines whether this instance can drop.
		/// </summary>
		/// <param name="dataObject">The data object.</param>
		/// <returns>
		/// 	<c>true</c> if this instance can drop; otherwise, <c>false</c>.
		/// </returns>
		bool CanDrop(IDataObject dataObject);

		/// <summary>
		/// Does the drop.
		/// </summary>
		/// <param name="dataObject">The data object.</param>
		void DoDrop(IDataObject dataObject);
	}

	/// <summary>
	/// Interface added to a IOutliner item for context menu.
	/// </summary>
	public interface IOutlinerItem_ContextMenu : IOutlinerItem
	{
		/// <summary>
		/// Shows the context menu.
		/// </summary>
		/// <param name="pt">The pt.</param>
		void ShowContextMenu(Point pt);
	}

	/// <summary>
	/// Implementers of this interface have the ability to cause
	/// invokation to their Refresh() methods when their children or
	/// properties change. If this interface is added to an element of the tree
	/// The specialized refresh behavior is started.
	/// </summary>
	public interface IOutlinerItem_Refresh : IOutlinerItem
	{
		/// <summary>
		/// Occurs when children changed.
		/// </summary>
		event EventHandler ChildrenChanged;

		/// <summary>
		/// Occurs when property changed.
		/// </summary>
		event EventHandler PropertyChanged;
	}	

	/// <summary>
	/// Interface for active items in the outliner.
	/// </summary>
	public interface IOutlinerItem_Active : IOutlinerItem
	{
		/// <summary>
		/// Gets a value indicating whether this instance is active.
		/// </summary>
		/// <value><c>true</c> if this instance is active; otherwise, <c>false</c>.</value>
		bool IsActive { get; }
	}
	
	/// <summary>
	/// Interface for items with check support.
	/// </summary>
	public interface IOutlinerItem_Check : IOutlinerItem
	{
		/// <summary>
		/// Gets a value indicating whether this instance has check.
		/// </summary>
		/// <value><c>true</c> if this instance has check; otherwise, <c>false</c>.</value>
		bool HasCheck { get; }

		/// <summary>
		/// Gets or sets a value indicating whether this instance is checked.
		/// </summary>
		/// <value><c>true</c> if this instance is checked; otherwise, <c>false</c>.</value>
		bool Checked { get; set; }

		/// <summary>
		/// Occurs when is checked changed.
		/// </summary>
		event EventHandler CheckedChanged;
	}	

	/// <summary>
	/// Implementers of this interface can be released.
	/// </summary>
	public interface IOutlinerItem_Release : IOutlinerItem
	{
		/// <summary>
		/// Releases this instance.
		/// </summary>
		void Release();
	}

	/// <summary>
	/// Allows to define the command target
	/// </summary>
	public interface IOutlinerItem_CommandTarget
	{
		/// <summary>
		/// Gets the command target.
		/// </summary>
		/// <returns></returns>
		Jalnora.Common.Framework.Commands.ICommandTarget GetCommandTarget();
	}

	/// <summary>
	/// Resolver of an outliner selection
	/// </summary>
	public interface IOutlinerSelectionResolver
	{
		/// <summary>
		/// Gets the selection count for the selection substree
		/// </summary>
		int SelectionCount { get; }

		/// <summary>
		/// Determines whether the specified item is selected.
		/// </summary>
		/// <param name="item">The item.</param>
		/// <returns>
		/// 	<c>true</c> if the specified item is selected; otherwise, <c>false</c>.
		/// </returns>
		bool IsSelected(IOutlinerItem item);

		/// <summary>
		/// Determines whether [is item in selection path] [the specified N deep].
		/// </summary>
		/// <param name="nDeep">The N deep.</param>
		/// <param name="item">The item.</param>
		/// <returns>
		/// 	<c>true</c> if [is item in selection path] [the specified N deep]; otherwise, <c>false</c>.
		/// </returns>
		bool ItemInSelectionPath(int nDeep, IOutlinerItem item);

		/// <summary>
		/// Gets the selection root.
		/// </summary>
		IOutlinerItem SelectionRoot { get; }
	}
}
