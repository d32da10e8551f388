/*
 * Applies a standard look to a syntax editor: a font from the user's Output settings with a
 * Consolas fallback, then fixed margin, wrapping, scrolling and docking settings.
 */
using Jalnora.Common.Framework.Commands;
using Jalnora.FrameworkDE.Text;
using Jalnora.Elderen.Common;
using Jalnora.Udm.Framework;
using Jalnora.Udm.Framework.References;
using System.Drawing;
using Jalnora.Common.Helpers;

namespace Jalnora.Packages.TeamDevClient.UI.Dialogs
{
    internal static class SyntaxEditorExtensions
    {

           internal static void SetDefaultStyle(this BaseSyntaxEditor editor){

			#region Font
			
			string fontSizeString = string.Empty;
			string fontFamilyString = string.Empty;

			bool gotFontSizeString = ConfigurationHelper.TryGetUserSetting("Output", "FontSize", out fontSizeString);
			// The family is only looked up once a size was found.
			bool gotFontFamilyString = gotFontSizeString && ConfigurationHelper.TryGetUserSetting("Output", "FontFamily", out fontFamilyString);

			if (gotFontFamilyString && fontFamilyString.Length > 0 && gotFontSizeString && fontSizeString.Length > 0)
			{
				// The size must be plain integer text; for example, "10" gives a 10-point font.
				int fontSize = int.Parse(fontSizeString);
				editor.Font = new Font(fontFamilyString, fontSize);
			}

			// A missing or empty size falls back to Consolas 9, while a size with no family leaves
			// the editor's current font unchanged.
			if(string.IsNullOrEmpty(fontSizeString)){
				editor.Font = new Font("Consolas", 9);
			}

			#endregion

			// Margins, context menu, outlining and splitting are switched off, and the editor
			// fills its parent as a plain wrapped text view.
			editor.SelectionMarginWidth = 5;
			editor.IndicatorMarginVisible = false;
			editor.LineNumberMarginVisible = false;
			editor.DefaultContextMenuEnabled = false;
			editor.Location = new System.Drawing.Point(0, 0);
			editor.Name = "syntaxEditor";
			editor.WordWrap = ActiproSoftware.SyntaxEditor.WordWrapType.WrapAtWordBoundaryOrVisibleWidth;
			editor.ScrollBarType = ActiproSoftware.SyntaxEditor.ScrollBarType.Both;
			editor.Document.Outlining.Mode = ActiproSoftware.SyntaxEditor.OutliningMode.None;
			editor.Dock = System.Windows.Forms.DockStyle.Fill;
			editor.SplitType = ActiproSoftware.SyntaxEditor.SyntaxEditorSplitType.None;
			editor.VerticalScroll.Visible = false;
			editor.ScrollPastDocumentEnd = false;
           }
    }
}
