using System.Drawing;
using System.Windows.Forms;

namespace Jalnora.Architecture.UI.Framework.Controls
{
	/// <summary>
	/// Toolbox interface
	/// </summary>
	public interface IToolbox : IToolWindow
    {
		/// <summary>
		/// Gets or sets the selected item.
		/// </summary>
		IToolboxItem SelectedItem { get; set;}

        /// <summary>
        /// Adds a toolbox item.
        /// </summary>
        /// <param name="item">The item.</param>
        /// <param name="category">The category.</param>
        void AddToolboxItem(IToolboxItem item, string category);

        /// <summary>
        /// Removes all items from the toolbox.
        /// </summary>
        void RemoveAll();

        /// <summary>
        /// Occurs when an item was dragged.
        /// </summary>
        event ToolboxItemDragged ItemDragged;
	}

	/// <summary>
	/// Toolbox item delegate
	/// </summary>
	public delegate void ToolboxItemDragged(IToolboxItem item);

	/// <summary>
	/// Toolbox item interface
	/// </summary>
	public interface IToolboxItem
	{
        /// <summary>
        /// Gets the image.
        /// </summary>
        /// <value>The image.</value>
        Icon Image { get; }
        
        /// <summary>
        /// Gets the name.
        /// </summary>
        /// <value>The name.</value>
        string Name { get; }

        /// <summary>
        /// Gets an object that will be passed when dragging this node.
        /// If the object is null, the drag won't occur.
        /// If the object implements IDataObject, it will pass it as is.
        /// If the object implements ISerializable, add it as Serialized in a new DataObject.
        /// In any other case, add it as is in a new DataObject.
        /// </summary>
        object DragDataObject { get; }

        /// <summary>
        /// Performs desired action once selected
        /// </summary>
	    ToolBoxAction Select();
	}

	/// <summary>
	/// Defines the posible action performed by a ToolBoxItem
	/// once is selected
	/// </summary>
	public enum ToolBoxAction
	{
		/// <summary>
		/// No action performed
		/// </summary>
		None,
		/// <summary>
		/// A dragg is desired
		/// </summary>
		Drag,
		/// <summary>
		/// The same as Drag: the selection starts a drag
		/// </summary>
		SelectionStartDragging = Drag,
		/// <summary>
		/// The item's text is inserted into the editor at the caret
		/// </summary>
		Insert
	}

	/// <summary>
	/// Represents a Toolbox item with Tooltip and few more things
	/// </summary>
	public interface ITooltipToolboxItem : IToolboxItem
	{
		/// <summary>
		/// Gets or sets the tooltip.
		/// </summary>
		/// <value>The tooltip.</value>
		string Tooltip { get; }
	}

}
