using System;
using System.Collections.Generic;

namespace Jalnora.Common.Framework.Objects
{
	#region IControl interface

	///<summary>
	/// This interface must be supported by all objects that can be associated 
	/// with rules and whose properties can be assigned values or bound to variables
	/// during the specification of rules.  You may have a control support this
	/// interface explicitly, irrespective of whether it is a WinForm Control class.
	/// This allows the ControlFramework to convert raw references to Controls into
	/// the IControl objects or wrappers around the controls being referenced.  This
	/// conversion provides better integration with the lexical scoping mechanisms
	/// situated in this model.
	///</summary>
	public interface IControl
	{
		/// <returns>The name of the control.</returns>
		string ControlName { get; }

		/// <returns>An object whose properties expose the 
		/// semantic level abstraction of this control</returns>
		Object PropertyObject { get; }

		/// <returns>The hosting container control, if one exists.
		/// It's important to retur the actual referenced control. Example:
		/// A tab control implements ControlCollection (as part of the Control base class
		/// and has a TabItems collection Containing TabItems, which themselves are controls.
		/// When asked for our current parent, we must return the TabControl and not a TabItem.
		/// This is important because we must preserve our hierarchy.
		/// TabControl (Parent = Form)
		///   -> TabItems (Parent = TabControl)
		///   ->-> {Controls} (Parent = TabItem)
		/// </returns>
		IControl Parent { get; }

		/// <returns>A collection of controls directly hosted within this control
		/// It's important to remember the specific contexts when implementing
		/// this interface around a control.  What I mean here is that as certain
		/// controls are built, you will have containers, which can have sub-containers
		/// and within there are often sub-sub-containers that don't actually
		/// correspond to real Control instances.  Consider the following code:
		/// 
		/// Controls.MyTabControl.TabItems[0].NameBox.Text
		/// 
		/// MyTabControl is a Tab control, which contains a collection of TabItems.
		/// Notice that we have to dot into TabItems.  This kind of composition is
		/// rather common, since we don't want to pollute the control namespaces at
		/// the dialog level.
		/// 
		/// TabItems is really a collection that never gets instantiated as an
		/// explicit control (just a data struture representing the input hosted
		/// within each tab item).  Therefore you'll have to do some conversion nonsense
		/// using reflection or explicitly implementing this interface for these tabs.
		/// This conversion cost is something you alleviate by having TabItem
		/// explicity implement IControl after deriving from whatever Control
		/// base class it fits -or- having a custom ControlableTaControl construct.
		/// Anyway, suffice it to say that you should not implement this interface
		/// without going through a similar "design" effort.</returns>
		IEnumerable<IControl> Children { get; }
	}

	#endregion
}
