using System.Windows.Forms;

namespace Jalnora.Architecture.UI.Framework.Editors
{
	/// <summary>
	/// The base of the editors of the IDE's parts: a control that design controls are told they
	/// belong to (IDesignControl.SetEditor).
	/// </summary>
	public class BaseEditor : UserControl
	{
	}
}
