/*
 * Sets up HTML editing by overriding four configuration hooks. Forced new lines, smart indentation
 * and automatic word replacement are switched off. Outlining stays on, with tag code blocks as its
 * only rule. Each hook changes the config object it is given in place.
 */
using Jalnora.Architecture.UI.Framework.Language;
using Jalnora.FrameworkDE.Text;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Packages.WebEditor.HtmlLanguage
{
	public class HtmlConfigInitializer : GeneralConfigInitializer
	{
		public HtmlConfigInitializer()
		{
		}

		public override void InitializeForceInNewLine(IForceInNewLineConfig forceInNewLineConfig)
		{
			forceInNewLineConfig.ForceInNewLineEnabled = false;

			// Clearing the token list as well as turning off the flag leaves the setting empty,
			// not merely disabled.
			forceInNewLineConfig.ClearForceInNewLineTokens();
		}

		public override void InitializeIndentAmountModifier(IIndentAmountModifierConfig indentAmountModifierConfig)
		{
			indentAmountModifierConfig.SmartIndentEnabled = false;

			indentAmountModifierConfig.ClearIndentAmountModifierTokens();
		}

		public override void InitializeOutlining(IOutliningConfig outliningConfig)
		{
			outliningConfig.OutliningEnabled = true;

			// Clearing before adding leaves TagCodeBlock as the only outlining entry, whatever the
			// config held before.
			outliningConfig.ClearOutlineTokens();
			outliningConfig.AddOutliningInfo (OutliningInfo.TagCodeBlock);
		}

		public override void InitializeAutoReplaceWord(IAutoReplaceWordConfig autoReplaceWordConfig)
		{
			autoReplaceWordConfig.AutoReplaceEnabled = false;

			autoReplaceWordConfig.ClearAutoReplaceWords();
		}

	}
}
