/*
 * Gateway is a Node that adds a gateway type, and GatewayInstance is a NodeInstance that links
 * back to its Gateway.
 */
using GXflow.Programs;

namespace GXflow.API
{
    public class Gateway : Node
    {
        private string _type;

        public Gateway() : base() { }
        public Gateway(GeneXus.Application.IGxContext context) : base(context) { }

        internal Gateway(GeneXus.Application.IGxContext context, int processDefinitionId, short id) : base(context, processDefinitionId, id) { }

        /// <summary>
        /// Calls LoadIfNeeded before reading the stored type.
        /// </summary>
        public string Type { get { LoadIfNeeded(); return _type; } }
        public Node Node { get { return this; } }

        /// <summary>
        /// Fills the shared node fields through the base overload first, then stores the gateway
        /// type.
        /// </summary>
        internal void Load(int processDefinitionId, short id, string name, short cls, string guid, string gatewayType)
        {
            Load(processDefinitionId, id, name, cls, guid);
            _type = gatewayType;
        }

        /// <summary>
        /// Runs the gateway-specific load before the base Node load and returns the base result.
        /// </summary>
        override internal bool Load()
        {
            GXInterop.GatewayLoad(this);
            return base.Load();
        }
    }

    public class GatewayInstance : NodeInstance
    {
        private Gateway _gateway;

        public GatewayInstance() : base() { }
        public GatewayInstance(GeneXus.Application.IGxContext context) : base(context) { }

        internal GatewayInstance(GeneXus.Application.IGxContext context, long id) : base(context, id) { }

        /// <summary>
        /// Created once and cached. LoadIfNeeded runs first, so ProcessDefinitionId and NodeId are
        /// read after it, and the new gateway shares this instance's context.
        /// </summary>
        public Gateway Gateway { get { LoadIfNeeded(); if (_gateway == null) _gateway = new Gateway(GXContext, ProcessDefinitionId, NodeId); return _gateway; } }
        public short GatewayId { get { return NodeId; } }
        public NodeInstance NodeInstance { get { return this; } }
    }
}
