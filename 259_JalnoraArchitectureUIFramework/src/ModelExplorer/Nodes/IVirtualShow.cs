/*
 * Contract mapping a KBObject to a VirtualNode for explorer display.
 */
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Architecture.UI.Framework.ModelExplorer.Nodes
{
    public interface IVirtualShow
    {
        VirtualNode HandleVirtualShow(KBObject obj);
    }
}
