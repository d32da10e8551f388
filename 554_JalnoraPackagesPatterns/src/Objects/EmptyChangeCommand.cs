/*
 * An operation whose Execute and Unexecute change nothing; it only reports its element as the
 * change root.
 */
using Jalnora.Packages.Patterns.Engine;
using Jalnora.Packages.Patterns.Resources;

namespace Jalnora.Packages.Patterns.Objects
{
    public class EmptyChangeCommand : IOperation
    {
        private readonly PatternInstanceElement m_Element;

        public EmptyChangeCommand(PatternInstanceElement element)
        {
            m_Element = element;
        }

        public void Execute()
        {
        }

        public void Unexecute()
        {
        }

        public PatternInstanceElement GetChangeRoot() { return m_Element; }
    }
}
