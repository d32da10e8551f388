// Written from its callers: 627's FlowNode, SwimLane and Artifact derive from it (default and deserialization
// constructors); BasicNodeXmlSerializer leaves out its ports 1 to 4 (the fixed ones every basic node has)
// and the Version1 serializer of 627 connects links to them by id (GetPortById) and to the middle of a node's top
// or bottom side (MiddleTopPort, MiddleBottomPort); 641's BasicNodeDesigner makes a plain one for its default
// constructor and puts a port designer on the middle of each side.
using System;
using System.Runtime.Serialization;

namespace Jalnora.Aldanix.Diagram
{
    /// <summary>
    /// A diagram node with fixed ports: AddPort numbers ports from 0, so the node makes ports 0 to 4; ports
    /// 1 to 4 are the fixed ones the serializer leaves out, port 0 is written only while links use it.
    /// </summary>
    [Serializable]
    public class BasicNode : DiagramNode
    {
        public const int FixedPortsCount = 4;

        public BasicNode()
        {
            for (int i = 0; i <= FixedPortsCount; i++)
                AddPort(new DiagramPort());
        }

        public BasicNode(SerializationInfo information, StreamingContext context)
            : base(information, context)
        {
        }

        /// <summary>
        /// The fixed port in the middle of the top side (port 1; 2, 3 and 4 go round clockwise).
        /// </summary>
        public IDiagramPort MiddleTopPort
        {
            get { return GetPortById(1); }
        }

        /// <summary>
        /// The fixed port in the middle of the right side (port 2).
        /// </summary>
        public IDiagramPort MiddleRightPort
        {
            get { return GetPortById(2); }
        }

        /// <summary>
        /// The fixed port in the middle of the bottom side (port 3).
        /// </summary>
        public IDiagramPort MiddleBottomPort
        {
            get { return GetPortById(3); }
        }

        /// <summary>
        /// The fixed port in the middle of the left side (port 4).
        /// </summary>
        public IDiagramPort MiddleLeftPort
        {
            get { return GetPortById(4); }
        }
    }
}
