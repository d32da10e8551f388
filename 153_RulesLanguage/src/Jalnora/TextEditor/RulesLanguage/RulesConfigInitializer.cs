/*
 * Sets up code folding for the rules editor. It switches outlining on and replaces any existing
 * outline tokens with a fixed set of block kinds.
 */
using Jalnora.Architecture.UI.Framework.Language;
using Jalnora.FrameworkDE.Text;

namespace Jalnora.TextEditor.RulesLanguage
{
	public class RulesConfigInitializer : GeneralConfigInitializer
	{
		public RulesConfigInitializer () : base ()
		{
		}

		public override void InitializeOutlining (IOutliningConfig outliningConfig)
		{
			outliningConfig.OutliningEnabled = true;
			// Existing tokens are cleared first, so only the thirteen block kinds added below can
			// fold, whatever the base initializer registered before.
			outliningConfig.ClearOutlineTokens();
			outliningConfig.AddOutliningInfo(OutliningInfo.CurlyBraceCodeBlock);
			outliningConfig.AddOutliningInfo(OutliningInfo.DoCaseCodeBlock);
			outliningConfig.AddOutliningInfo(OutliningInfo.DoWhileCodeBlock);
			outliningConfig.AddOutliningInfo(OutliningInfo.EventCodeBlock);
			outliningConfig.AddOutliningInfo(OutliningInfo.ForCodeBlock);
			outliningConfig.AddOutliningInfo(OutliningInfo.HeaderFooterCodeBlock);
			outliningConfig.AddOutliningInfo(OutliningInfo.IfCodeBlock);
			outliningConfig.AddOutliningInfo(OutliningInfo.MultiLineCommentCodeBlock);
			outliningConfig.AddOutliningInfo(OutliningInfo.NewCodeBlock);
			outliningConfig.AddOutliningInfo(OutliningInfo.RuleCodeBlock);
			outliningConfig.AddOutliningInfo(OutliningInfo.SubCodeBlock);
			outliningConfig.AddOutliningInfo(OutliningInfo.XforCodeBlock);
			outliningConfig.AddOutliningInfo(OutliningInfo.XnewCodeBlock);
		}
	}
}
