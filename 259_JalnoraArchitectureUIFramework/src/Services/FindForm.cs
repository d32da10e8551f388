/*
 * Abstract base form for find dialogs that requires a write-only Options setter and declares its
 * own Closed event, raised after the base close handling. FindReplaceForm adds nothing.
 */
using System;
using System.Windows.Forms;

namespace Jalnora.Architecture.UI.Framework.Services
{
    public abstract class FindForm : Form
    {
        public abstract IFindReplaceOptions Options { set; }

        public event EventHandler Closed;

        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);
            if (Closed != null)
                Closed(this, e);
        }
    }

    public abstract class FindReplaceForm : FindForm
    {}
}
