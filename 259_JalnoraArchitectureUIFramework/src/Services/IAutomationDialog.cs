using System.Collections.Generic;
using System.Windows.Forms;

namespace Jalnora.Architecture.UI.Framework.Services
{
	/// <summary>
	/// A dialog that can be driven from a script: it is shown with the values to fill in and the
	/// names of the actions (buttons) to run once it is up.
	/// </summary>
	public interface IAutomationDialog
	{
		DialogResult Do(DialogOptions initializationInfo, List<string> actions);
	}
}
