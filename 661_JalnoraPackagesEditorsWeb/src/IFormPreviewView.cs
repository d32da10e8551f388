/*
 * Declares a preview source: GetPreviewHTML builds HTML from theme and script replacement strings,
 * and PreviewChanged notifies listeners.
 */
using System;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Packages.Editors.Web
{
	public interface IFormPreviewView
	{
		string GetPreviewHTML(string themeReplace, string scriptReplace);
		bool HasResponsive { get; }
		KBObject GetThemeDS();
		KBObject GetKBObject();

		event EventHandler PreviewChanged;
	}
}
