/*
 * Declares access to the status bar, showing or hiding it, and displaying text on it.
 */
using Jalnora.Architecture.UI.Framework.Controls;


namespace Jalnora.Architecture.UI.Framework.Services
{
	public interface IStatusBarService
	{
		IStatusBar GetStatusBar();
        void ShowStatusBar(bool show);
        void DisplayText(string text);
	}
}
