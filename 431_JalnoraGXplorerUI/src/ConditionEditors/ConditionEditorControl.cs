/*
 * Text editor control for conditions that adds nothing to BaseTextEditorControl beyond its
 * constructor.
 */
using Jalnora.FrameworkDE.Text;
using Jalnora.FrameworkDE.Common;
using Jalnora.Common.Controls;

namespace Jalnora.GXplorer.UI.ConditionEditors
{
    public class ConditionEditorControl : BaseTextEditorControl
    {
        public ConditionEditorControl()
            : base()
		{
		}
    }
}
