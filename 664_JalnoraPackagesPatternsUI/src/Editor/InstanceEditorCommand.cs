/*
 * Wraps one instance change operation as an undoable editor command. Do executes the operation and
 * Undo unexecutes it, and both report success. The only affected item is the operation's change
 * root, and the editor argument is not used.
 */
using Jalnora.Common.Controls.Commands;

using Jalnora.Packages.Patterns.Objects;

using System.Collections.Generic;

namespace Jalnora.Packages.Patterns.UI.Editor
{
    public class InstanceEditorCommand<TEditor> : EditorCommand<TEditor, PatternInstanceElement>
    {
        Objects.IOperation m_Operation;
        public InstanceEditorCommand(Objects.IOperation operation) : base(null)
        {
            m_Operation = operation;
        }
        public override IList<PatternInstanceElement> ItemsAffected()
        {
            return new List<PatternInstanceElement> { m_Operation.GetChangeRoot() };
        }
        public override bool Do(TEditor editor)
        {
            m_Operation.Execute();
            return true;
        }
        public override bool Undo(TEditor editor)
        {
            m_Operation.Unexecute();
            return true;
        }
    }
}
