// Written from its callers: DiagramDocument's LinkConnected and LinkDisconnected events (FireLinkConnected,
// FireLinkDisconnected).
using System;

namespace Jalnora.Aldanix.Diagram
{
    /// <summary>
    /// Event data for a link end connected to or disconnected from a port; IsFrom tells which end.
    /// </summary>
    public class LinkConnectionEventArgs : EventArgs
    {
        public LinkConnectionEventArgs(IDiagramLink link, IDiagramPort port, bool isFrom)
        {
            Link = link;
            Port = port;
            IsFrom = isFrom;
        }

        public IDiagramLink Link { get; private set; }

        public IDiagramPort Port { get; private set; }

        public bool IsFrom { get; private set; }
    }
}
