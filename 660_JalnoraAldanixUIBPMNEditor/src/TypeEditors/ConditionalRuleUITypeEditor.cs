/*
 * Rule editor for conditional rules: when the edited property holds no declaration it supplies a
 * new ConditionalRuleDeclaration, and it titles the rule dialog with the ConditionEditor message.
 */
using Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes;
using Jalnora.Aldanix.Common.Resources;

namespace Jalnora.Aldanix.UI.BPMNEditor.TypeEditors
{
    public class ConditionalRuleUITypeEditor : RuleUITypeEditor
    {
        protected override RuleDeclaration CreateRuleDeclaration()
        {
            return new ConditionalRuleDeclaration();
        }

        protected override string Title
        {
            get
            {
                return Messages.ConditionEditor;
            }
        }
    }
}
