/*
 * Moves a pattern instance element under a different parent as an undoable operation. Execute
 * assigns the new parent and Unexecute assigns the old one, and the moved element is reported as
 * the change root.
 */
using Jalnora.Packages.Patterns.Engine;

namespace Jalnora.Packages.Patterns.Objects
{
    internal class ChangeParentCommand : IOperation
    {
        private readonly PatternInstanceElement m_Element;
        private readonly PatternInstanceElement m_OldParent;
        private readonly PatternInstanceElement m_NewParent;

        internal ChangeParentCommand(PatternInstanceElement element, PatternInstanceElement oldParent, PatternInstanceElement newParent)
        {
            m_Element = element;
            m_OldParent = oldParent;
            m_NewParent = newParent;
        }

        public PatternInstanceElement GetChangeRoot() { return m_Element; }
        public void Execute()
        {
            m_Element.Parent = m_NewParent;
        }

        public void Unexecute()
        {
            m_Element.Parent = m_OldParent;
        }
    }
}
