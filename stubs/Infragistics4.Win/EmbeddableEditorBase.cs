// Stand-in for Infragistics.Win.EmbeddableEditorBase (Infragistics4.Win.dll): an editor that a tool or cell hosts
// in a Windows Forms control while its value is edited.
using System.Windows.Forms;

namespace Infragistics.Win
{
    public abstract class EmbeddableEditorBase
    {
        /// <summary>The control the value is edited in while the editor is in edit mode; null otherwise.</summary>
        protected Control EditControl { get; set; }

        /// <summary>Whether the editor's control has the focus.</summary>
        public bool Focused { get { return EditControl != null && EditControl.Focused; } }
    }
}
