/*
 * Supplies default settings for a code editor's language configuration by writing values into
 * configuration objects that the caller passes in. Each method handles one concern: basic display
 * options, tokens that force a new line, tokens that change indentation, outlining, automatic word
 * replacement, and highlighting styles. The list-based methods first clear the target's existing
 * entries and then add a fixed set, so a call replaces earlier settings rather than merging with
 * them. Every method is virtual, so a subclass can change one concern and keep the rest. No state
 * is kept between calls.
 */
using System.Drawing;
using Jalnora.Common.Helpers.GDI;
using Jalnora.Architecture.UI.Framework.Language;

namespace Jalnora.FrameworkDE.Text
{
	public class GeneralConfigInitializer : ILanguageConfigInitializer
	{
		#region ILanguageConfigInitializer Members

		public virtual void InitializeBasicConfig(IBasicLanguageConfig basicConfig)
		{
			basicConfig.UseGeneralConfig = true; 
			// Tab size and margin width go through ScreenDPI.ScaleWidth, so these pixel widths
			// follow the display's DPI. The font size set below is a plain value and is not scaled
			// this way.
			basicConfig.TabSize = ScreenDPI.ScaleWidth(4);
			basicConfig.LineNumbersMarginWidth = ScreenDPI.ScaleWidth(42);
			basicConfig.ShowIndicatorMargin = true;
			basicConfig.ShowLineNumbers = true;
			basicConfig.HighlightModification = true;
			basicConfig.WordWrapEnabled = false;
			basicConfig.IndentDocumentOnOpen = false;
			basicConfig.ToolTipsOnDemandOnly = false;

			basicConfig.AutomaticCurveBrackets = true;

			// In System.Drawing, constructing a FontFamily for a font that is not installed throws
			// an ArgumentException. The bare catch switches to Courier New on any exception from
			// the first attempt. An exception from the fallback constructor is not caught here.
			try
			{
				basicConfig.FontFamily = new FontFamily("Consolas");
			}
			catch
			{
				basicConfig.FontFamily = new FontFamily("Courier New");
			}

			// The size of 10 applies to whichever family was chosen above.
			basicConfig.FontSize = 10;
		}

		public virtual void InitializeForceInNewLine(IForceInNewLineConfig forceInNewLineConfig)
		{
			forceInNewLineConfig.ForceInNewLineEnabled = true;
			// Clearing first leaves the token list holding exactly the names added below and drops
			// whatever the config held before.
			forceInNewLineConfig.ClearForceInNewLineTokens();

			// Tokens are identified by name strings, so a misspelled name is not caught at compile
			// time and only shows up when the editor runs.
			forceInNewLineConfig.AddForceInNewLineToken("OpenIfToken");
			forceInNewLineConfig.AddForceInNewLineToken("OpenDoWhileToken");
			forceInNewLineConfig.AddForceInNewLineToken("OpenDoCaseToken");
			forceInNewLineConfig.AddForceInNewLineToken("OpenForToken");
			forceInNewLineConfig.AddForceInNewLineToken("OpenXforToken");
			forceInNewLineConfig.AddForceInNewLineToken("OpenNewToken");
			forceInNewLineConfig.AddForceInNewLineToken("OpenXnewToken");
			forceInNewLineConfig.AddForceInNewLineToken("OpenEndToken");
			forceInNewLineConfig.AddForceInNewLineToken("OpenEventToken");
			forceInNewLineConfig.AddForceInNewLineToken("OpenSubToken");
			forceInNewLineConfig.AddForceInNewLineToken("OpenCompositeToken");
			forceInNewLineConfig.AddForceInNewLineToken("CloseIfToken");
			forceInNewLineConfig.AddForceInNewLineToken("CloseDoWhileToken");
			forceInNewLineConfig.AddForceInNewLineToken("CloseDoCaseToken");
			forceInNewLineConfig.AddForceInNewLineToken("CloseForToken");
            forceInNewLineConfig.AddForceInNewLineToken("CloseXforToken");
			forceInNewLineConfig.AddForceInNewLineToken("CloseNewToken");
            forceInNewLineConfig.AddForceInNewLineToken("CloseXnewToken");
			forceInNewLineConfig.AddForceInNewLineToken("CloseEndToken");
			forceInNewLineConfig.AddForceInNewLineToken("CloseEventToken");
			forceInNewLineConfig.AddForceInNewLineToken("CloseSubToken");
            forceInNewLineConfig.AddForceInNewLineToken("CloseCompositeToken");
			forceInNewLineConfig.AddForceInNewLineToken("ElseToken");
			forceInNewLineConfig.AddForceInNewLineToken("CaseToken");
			forceInNewLineConfig.AddForceInNewLineToken("OtherwiseToken");
            forceInNewLineConfig.AddForceInNewLineToken("OpenRuleToken");
            forceInNewLineConfig.AddForceInNewLineToken("IfToken");
            forceInNewLineConfig.AddForceInNewLineToken("OnToken");
            forceInNewLineConfig.AddForceInNewLineToken("LevelToken");
            forceInNewLineConfig.AddForceInNewLineToken("DependenciesToken");
            forceInNewLineConfig.AddForceInNewLineToken("WhenToken");
            forceInNewLineConfig.AddForceInNewLineToken("WhenNoneToken");

            // Force the where instruction in a newline
            forceInNewLineConfig.AddForceInNewLineToken("WhereToken");
		}

		public virtual void InitializeIndentAmountModifier(IIndentAmountModifierConfig indentAmountModifierConfig)
		{
			indentAmountModifierConfig.SmartIndentEnabled = true;
			// Uses the same clear-then-add pattern. This list differs from the new-line list: it
			// adds OpenCurlyBraceToken, CloseCurlyBraceToken and CloseRuleToken, and it omits
			// ElseToken, IfToken, OnToken, LevelToken, DependenciesToken, WhenToken, WhenNoneToken
			// and WhereToken. Editing one list does not change the other.
			indentAmountModifierConfig.ClearIndentAmountModifierTokens();

			indentAmountModifierConfig.AddIndentAmountModifierToken("OpenIfToken");
			indentAmountModifierConfig.AddIndentAmountModifierToken("OpenDoWhileToken");
			indentAmountModifierConfig.AddIndentAmountModifierToken("OpenForToken");
			indentAmountModifierConfig.AddIndentAmountModifierToken("OpenXforToken");
			indentAmountModifierConfig.AddIndentAmountModifierToken("OpenNewToken");
			indentAmountModifierConfig.AddIndentAmountModifierToken("OpenXnewToken");
			indentAmountModifierConfig.AddIndentAmountModifierToken("OpenEndToken");
			indentAmountModifierConfig.AddIndentAmountModifierToken("OpenEventToken");
			indentAmountModifierConfig.AddIndentAmountModifierToken("OpenSubToken");
			indentAmountModifierConfig.AddIndentAmountModifierToken("OpenDoCaseToken");
            indentAmountModifierConfig.AddIndentAmountModifierToken("OpenRuleToken");
			indentAmountModifierConfig.AddIndentAmountModifierToken("OpenCurlyBraceToken");
            indentAmountModifierConfig.AddIndentAmountModifierToken("OpenCompositeToken");
			indentAmountModifierConfig.AddIndentAmountModifierToken("CaseToken");
			indentAmountModifierConfig.AddIndentAmountModifierToken("OtherwiseToken");
			indentAmountModifierConfig.AddIndentAmountModifierToken("CloseIfToken");
			indentAmountModifierConfig.AddIndentAmountModifierToken("CloseDoWhileToken");
			indentAmountModifierConfig.AddIndentAmountModifierToken("CloseForToken");
			indentAmountModifierConfig.AddIndentAmountModifierToken("CloseXforToken");
			indentAmountModifierConfig.AddIndentAmountModifierToken("CloseNewToken");
            indentAmountModifierConfig.AddIndentAmountModifierToken("CloseXnewToken");
			indentAmountModifierConfig.AddIndentAmountModifierToken("CloseEndToken");
			indentAmountModifierConfig.AddIndentAmountModifierToken("CloseEventToken");
			indentAmountModifierConfig.AddIndentAmountModifierToken("CloseSubToken");
			indentAmountModifierConfig.AddIndentAmountModifierToken("CloseDoCaseToken");
            indentAmountModifierConfig.AddIndentAmountModifierToken("CloseRuleToken");
			indentAmountModifierConfig.AddIndentAmountModifierToken("CloseCurlyBraceToken");
            indentAmountModifierConfig.AddIndentAmountModifierToken("CloseCompositeToken");
		}

		public virtual void InitializeOutlining(IOutliningConfig outliningConfig)
		{
			outliningConfig.OutliningEnabled = true;
			outliningConfig.ClearOutlineTokens();

			// Copies every entry of OutliningInfo.All in order, so the outline set is whatever
			// that collection holds when the call is made.
			foreach (IOutliningInfo info in OutliningInfo.All)
			{
				outliningConfig.AddOutliningInfo(info);
			}
		}

		public virtual void InitializeAutoReplaceWord(IAutoReplaceWordConfig autoReplaceWordConfig)
		{
			autoReplaceWordConfig.AutoReplaceEnabled = true;
			autoReplaceWordConfig.ClearAutoReplaceWords();

			// Sets up a single replacement that turns the typed word Foreach into the two-word
			// form For each.
			autoReplaceWordConfig.AddAutoReplaceWord("Foreach", "For each");
		}

		public virtual void InitializeHighlightingStyle(IHighlightingStyleConfig highlightingStyleConfig)
		{
			// Styles are cleared, and then each one from HighlightingStyle.All is passed to
			// UpdateHighlightingStyle, since this config has no separate add method.
			highlightingStyleConfig.ClearHighlightingStyles();

			foreach (IHighlightingStyle style in HighlightingStyle.All)
			{
				highlightingStyleConfig.UpdateHighlightingStyle(style);
			}
		}
		#endregion
	}
}
