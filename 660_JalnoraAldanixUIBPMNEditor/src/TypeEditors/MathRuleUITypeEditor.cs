/*
 * Rule editor for math rules: when the edited property holds no declaration it supplies a new
 * MathRuleDeclaration, and it gives the rule dialog an empty title.
 */
using Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes;

namespace Jalnora.Aldanix.UI.BPMNEditor.TypeEditors
{
    public class MathRuleUITypeEditor : RuleUITypeEditor
    {
        protected override RuleDeclaration CreateRuleDeclaration()
        {
            return new MathRuleDeclaration();
        }

        protected override string Title
        {
            get
            {
                return "";
            }
        }
    }
}
