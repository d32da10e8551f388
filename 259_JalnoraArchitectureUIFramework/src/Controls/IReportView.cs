using System.Collections.Generic;
using System.Drawing;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Framework.Commands;
using System;
using System.Windows.Forms;

namespace Jalnora.Architecture.UI.Framework.Controls
{
	/// <summary>
	/// Grouping control with similar characteristics
	/// as the Mozilla Firefox Bookmarks view.
	/// </summary>
	public interface IReportView : IToolWindow
	{
		/// <summary>
		/// (EXPERIMENTAL)
		/// Closes the view.
		/// <remarks>might be removed from interface in next revision!</remarks>
		/// </summary>
		void Close();
		
		/// <summary>
		/// Clears the items.
		/// </summary>
		void Clear();
		
		/// <summary>
		/// Adds a new ReportItem.
		/// </summary>
		/// <param name="item">The item.</param>
		void AddItem(ReportItem item);

		/// <summary>
		/// Adds a new child ReportItem for the specified ReportItem.
		/// </summary>
		/// <param name="item">The item.</param>
		/// <param name="child">The child.</param>
		void AddChildItem(ReportItem item, ReportItem child);

		/// <summary>
		/// Adds the items.
		/// </summary>
		/// <param name="items">The items.</param>
		void AddItems(IEnumerable<ReportItem> items); 
		
		/// <summary>
		/// Removes the item.
		/// </summary>
		/// <param name="item">The item.</param>		
		void RemoveItem(ReportItem item);
		
		/// <summary>
		/// Removes the items.
		/// </summary>
		/// <param name="items">The items.</param>		
		void RemoveItems(IEnumerable<ReportItem> items);
		
		/// <summary>
		/// Selects the item.
		/// </summary>
		/// <param name="item">The item.</param>
		void SelectItem(ReportItem item);
		
		/// <summary>
		/// Gets the selected item.
		/// </summary>
		ReportItem SelectedItem { get; }

		/// <summary>
		/// Gets the items.
		/// </summary>
		/// <value>The items.</value>
		IEnumerable<ReportItem> Items { get; }

		/// <summary>
		/// Sets a custum icon for the view
		/// </summary>
		/// <value>The icon.</value>
		Icon Icon { set; }

		/// <summary>
		/// Sets the top pane custom control.
		/// </summary>
		/// <param name="control">The control.</param>
		void SetTopPane(ReportViewPane control);

		/// <summary>
		/// Sets the object for scripting.
		/// </summary>
		/// <value>The object for scripting.</value>
		object ObjectForScripting { set; }
		
		/// <summary>
		/// Sets the drag drop controller.
		/// </summary>
		/// <value>The drag drop controller.</value>
		IDragDropController DragDropController { set; }

		/// <summary>
		/// Gets or sets a value indicating whether this instance can remove.
		/// </summary>
		/// <value><c>true</c> if this instance can remove; otherwise, <c>false</c>.</value>
		bool CanRemove { set; }

		/// <summary>
		/// Adds a command related to the ReportView (EXPERIMENTAL)
		/// </summary>
		/// <param name="commandKey">The command key.</param>
		/// <param name="onExec">The on exec.</param>
		void AddCommand(CommandKey commandKey, ExecHandler onExec);

		/// <summary>
		/// Adds a command related to the ReportView (EXPERIMENTAL)
		/// </summary>
		/// <param name="commandKey">The command key.</param>
		/// <param name="onExec">The on exec.</param>
		/// <param name="onQuery">The on exec.</param>
		void AddCommand(CommandKey commandKey, ExecHandler onExec, QueryHandler onQuery);
		
		/// <summary>
		/// Occurs when [no item context menu].
		/// </summary>
		event EventHandler NoItemContextMenu;

		/// <summary>
		/// Adds an object that can be invoked via script. The object must be a com-visible COM object 
		/// and must be registered via regasm.exe.
		/// </summary>
		/// <param name="namespaceUri">The namespace URI.</param>
		/// <param name="extension">The extension.</param>
		void AddXslExtensionObject(string namespaceUri, object extension);

		/// <summary>
		/// Sets the state images for the ReportItems in this view
		/// </summary>
		/// <value>The state images.</value>
		ImageList StateImages { set; }

		/// <summary>
		/// Gets or sets the warning state.
		/// </summary>
		/// <value>The warning state.</value>
		string WarningState { set; get; }
		
		/// <summary>
		/// Gets or sets the error state.
		/// </summary>
		/// <value>The error state.</value>
		string ErrorState { set; get; }
		
		/// <summary>
		/// Defines the equal states key.
		/// </summary>
		/// <param name="equalKey">The equal key.</param>
		/// <param name="warningKey">The warning key.</param>
		/// <param name="errorKey">The error key.</param>
		void DefineEqualStatesKey(string equalKey, string warningKey = null, string errorKey = null);
	}
}
