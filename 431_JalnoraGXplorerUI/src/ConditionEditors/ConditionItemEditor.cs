/*
 * Item editor for condition values in a struct editor: a plain text item editor with its button
 * shown.
 */
using Jalnora.Common.Controls.Editors.ItemEditors;
using Jalnora.Common.Controls.Editors;

namespace Jalnora.GXplorer.UI.ConditionEditors
{
    public class ConditionItemEditor : TextItemEditor
    {
        public ConditionItemEditor(StructEditor editor)
            : base(editor)
        {
            ShowButton = true;
        }
    }
}
