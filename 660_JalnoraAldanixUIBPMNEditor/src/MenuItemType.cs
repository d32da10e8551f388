/*
 * Names the kinds of BPMN element that editor menu items stand for.
 */
using Jalnora.Udm.Framework;

namespace Jalnora.Aldanix.UI.BPMNEditor
{
    internal enum MenuItemType
    {
        TaskUser,
        TaskScript,
        SubProcess,
        GateWay,
        IntermediateEvent,
        EndEvent,
        TextAnnotation
    }
}
