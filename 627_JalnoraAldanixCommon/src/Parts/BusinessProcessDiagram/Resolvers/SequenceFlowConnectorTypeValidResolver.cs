/*
 * Validates the sequence flow connector type chosen for a link against the kind of node the link
 * leaves. A value that is not a SequenceFlowConnectorType is rejected. Links without an owner
 * connector or without a source node accept any value of that type. User tasks accept all values.
 * Other tasks and subprocesses accept None or Conditional. Inclusive and exclusive gateways
 * require Conditional. Every other source requires Fixed.
 */
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes;

namespace Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers
{
    public class SequenceFlowConnectorTypeValidResolver : SequenceFlowConnectorTypeResolver, IValidResolver
    {
        #region IValidResolver Members

        public bool IsValid(IPropertyBag properties, object value)
        {
            if (!(value is SequenceFlowConnectorType))
            {
                return false;
            }

            Connector link = GetLink(properties);
            // Without a connector or a source node there is nothing to check the value against, so
            // any connector type passes.
            if (link == null)
            {
                return true;
            }

            if (link.From == null)
            {
                return true;
            }

            SequenceFlowConnectorType sequenceFlowValue = (SequenceFlowConnectorType)value;
            FlowNode flowNode = link.From as FlowNode;


            if (flowNode is Task)
            {
                if (((Task)flowNode).TaskType == Properties.Task.Type_Enum.User)
                {
                    // A user task may carry any connector type, including Optional and Fixed.
                    return true;                    
                }
                return sequenceFlowValue == SequenceFlowConnectorType.None || sequenceFlowValue == SequenceFlowConnectorType.Conditional;
            }
            else if (flowNode is SubProcess)
            {
                return sequenceFlowValue == SequenceFlowConnectorType.None || sequenceFlowValue == SequenceFlowConnectorType.Conditional;
            }
            else if (flowNode is Gateway) 
            { 
                Gateway gateway = (Gateway)flowNode;
                // Only inclusive and exclusive gateways force Conditional. Other gateway types
                // fall through to the Fixed rule below.
                if (gateway.GatewayType == Properties.Gateway.Type_Enum.Inclusive ||
                    gateway.GatewayType == Properties.Gateway.Type_Enum.Exclusive)
                { 
                    return sequenceFlowValue == SequenceFlowConnectorType.Conditional;
                }
            }

            // Reached for events, gateways of other types, and any source that is not a FlowNode.
            // For example, a link from a parallel gateway is valid only when set to Fixed.
            return sequenceFlowValue == SequenceFlowConnectorType.Fixed;
        }

        private readonly string[] m_Dependencies = new string[] { "ResolversTrigger" };

        public string[] GetDependencies()
        {
            return m_Dependencies;
        }
        #endregion
    }
}
