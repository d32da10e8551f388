/*
 * Declares a status bar that shows text (whole or per panel), progress, caret position and insert
 * mode, and exposes a build status.
 */
using System;

namespace Jalnora.Architecture.UI.Framework.Controls
{
	public interface IStatusBar
	{
		void Clear();
		void SetText(string text);
		void SetText(string panelKey, string text);
		void Progress(ref int user, int progressValue, int progressMaximum);
		IBuildStatus GetBuildStatus();
		void SetLineInformation(ILineInformation li);
		void SetInsertMode(int mode);
	}
}
