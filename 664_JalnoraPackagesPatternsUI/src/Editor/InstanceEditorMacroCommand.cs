/*
 * Binds the generic editor macro command to pattern instance elements, adding nothing.
 */
using Jalnora.Common.Controls.Commands;

using Jalnora.Packages.Patterns.Objects;

namespace Jalnora.Packages.Patterns.UI.Editor
{
    public class InstanceEditorMacroCommand<TEditor> : EditorMacroCommand<TEditor, PatternInstanceElement>
    {
    }
}
