using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Windows.Forms.Design.Behavior;

namespace DesignSurfaceExtenderLibrary.Extensions
{
	// This class will be the bridge to the smart tag UI for the margin
	// provided by this library.  Some design surface extensions may have no need for
	// this and so this class will not be required.  However, for example, the margin
	// extension has a ActionList for working with a control's Margin property visually.
	internal class MarginActionList : ExtensionActionList 
	{
		// Constructor
		internal MarginActionList(DesignSurfaceExtension extension) : base(extension) 
		{
			// This is the text the base action list shows for the margin entry in the smart tag.
			displayTextValue = "Margin";
		}
	}
}
