/*
 * Rule editor for string rules: when the edited property holds no declaration it supplies a new
 * StringRuleDeclaration, and it titles the rule dialog with the SubjectEditor message.
 */
using Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes;
using Jalnora.Aldanix.Common.Resources;

namespace Jalnora.Aldanix.UI.BPMNEditor.TypeEditors
{
    public class StringRuleUITypeEditor : RuleUITypeEditor
    {
        protected override RuleDeclaration CreateRuleDeclaration()
        {
            return new StringRuleDeclaration();
        }

        protected override string Title
        {
            get
            {
                return Messages.SubjectEditor;
            }
        }
    }
}
