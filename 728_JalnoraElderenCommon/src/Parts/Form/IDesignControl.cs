/*
 * Describes a control in a form designer. It is tied to a FormElement it can update from or into,
 * sits in a parent and child tree, and has hooks around being added and loaded.
 */
using Jalnora.Architecture.UI.Framework.Editors;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Parts.Form.DOM;

namespace Jalnora.Elderen.Common.Parts.Form
{
	public interface IDesignControl
	{
		PropertiesObject Properties { get; }
		IDesignControl ParentControl { get; }

		void UpdateFromElement(FormElement element);
		void UpdateElement(FormElement element);
		void UpdateControl();
		void SetEditor(BaseEditor editor);
		void AddChild(IDesignControl control);
		string Name { get; set; }
		
		bool InitializeControlIfNeeded();
		void DoDefaultAction();
		void OnControlAdded();
		/// <summary>
		/// OnControlAdding is the one hook that returns a bool, unlike OnControlAdded and
		/// OnControlLoaded.
		/// </summary>
		bool OnControlAdding();
		void OnControlLoaded();
	}
}
