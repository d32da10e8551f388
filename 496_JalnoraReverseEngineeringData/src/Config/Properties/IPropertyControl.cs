// Written from its callers (496's ConnectionInfo: RefreshPropertiesControls, RefreshServers,
// RefreshDatabases; CustomProperty): the wizard's control that shows one property, which no part holds.
using System;

namespace Jalnora.ReverseEngineering.Config.Properties
{
	public interface IPropertyControl
	{
		ControlTypes ControlType { get; set; }
		ControlSizes ControlSize { get; set; }
		bool Editable { get; set; }
		char PasswordChar { get; set; }
		bool NumericInput { get; set; }
		bool ConcatenatePaths { get; set; }
		bool ButtonVisible { get; set; }
		/// <summary>The text the user typed or chose.</summary>
		string Text { get; }
		/// <summary>Shows the property's value, list and visibility again.</summary>
		void RefreshFromProperty();
		/// <summary>Runs the delegate on the control's own thread.</summary>
		object Invoke(Delegate method);
	}
}
