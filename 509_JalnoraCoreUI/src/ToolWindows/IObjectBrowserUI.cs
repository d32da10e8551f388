/*
 * Exposes an Infragistics combo editor for types and a date-time editor.
 */
using Infragistics.Win.UltraWinEditors;

namespace Jalnora.Core.UI.ToolWindows
{
	public interface IObjectBrowserUI
	{
		UltraComboEditor ComboTypes { get; }
		UltraDateTimeEditor DateTimeEditor { get; }
	}
}
