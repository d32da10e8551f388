using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;
using System.Windows.Forms;
using Jalnora.Architecture.UI.Framework.Editors;
using Jalnora.Architecture.UI.Framework.Helper;
using Jalnora.Architecture.Common.Converters;
using Jalnora.Elderen.Common.Parts.Form;
using Jalnora.Elderen.Common.Parts.Form.DOM;
using Jalnora.Elderen.Common.Types;

namespace Jalnora.WinEditor.DesignerControl.Loaders
{
	/// <summary>
	/// Contract between the designer loader and a screen-type factory: builds the root component,
	/// converts stored elements to design controls and back, and supplies the toolbox.
	/// </summary>
	public interface IItemFactory
	{
		System.Windows.Forms.Control GetRootComponent(IDesignerLoaderHost host);
		IDesignControl CreateControl(IDesignerLoaderHost host, FormElement element);
		IDesignControl CreateContainer(IDesignerLoaderHost host, FormContainer container);
		FormElement CreateElement(IDesignControl control);
		/// <summary>
		/// Overload of the host-taking CreateContainer that converts a design control back into a
		/// stored container.
		/// </summary>
		FormContainer CreateContainer(IDesignControl control);
		CategoryDescriptor[] ToolboxCategories { get; }
	}
}
