/*
 * Contract for a tool window document that carries a settable dirty flag and a Save call returning
 * a bool.
 */
using System.Windows.Forms;

namespace Jalnora.Architecture.UI.Framework.Controls
{
    public interface IToolWindowDocument
    {
        bool Dirty { get; set; }
        bool Save();
    }
}
