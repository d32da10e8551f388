/*
 * Builds diagram nodes for business-process documents. Each created element receives the model of
 * the document's part, and composite elements can have their inter-lane connectors read into a
 * named compartment.
 */
using System;
using System.Xml;

using Jalnora.Aldanix.Diagram.Serialization;
using Jalnora.Aldanix.Diagram;

using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Converters;

namespace Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Serialization
{
    public class BusinessProcessDiagramNodeXmlSerializer : BasicNodeXmlSerializer
    {
        #region Constructor

        public BusinessProcessDiagramNodeXmlSerializer(string xmlNodeName, Type elementType)
            : base(xmlNodeName, elementType)
        {
        }

        #endregion

        protected override DiagramElement CreateElement(DiagramXmlSerializationContext context)
        {
            BusinessProcessDiagramDocument diagramDoc = (BusinessProcessDiagramDocument)context.Document;
            DiagramElement element = base.CreateElement(context);
            ConverterHelper.SetModelProperty(element, diagramDoc.Part.Model);
            return element;
        }

        /// <summary>
        /// Reads one child node. For a composite element whose next node is the inter-lane
        /// connectors element, that element is read into the compartment. In every other case,
        /// where the element is not composite, the read fails or the name differs, the base reader
        /// gets a subtree of the current node, after the reader has already been advanced.
        /// </summary>
        protected override void ReadChildNode<TStorageKind>(XmlReader reader, DiagramElement element, DiagramXmlSerializationContext context)
        {
            CompositeElement lane = element as CompositeElement;
            // The node name compared here is spelled differently from the compartment name looked
            // up below, and both strings are matched exactly.
            if (lane != null && reader.Read() && reader.LocalName == "InterLanesConnectos")
            {
                CompositeElementCompartment compartment = lane.GetCompartment("InterLanesConnectors");
                // If the element has no such compartment, the node is skipped without falling back
                // to the base reader.
                if (compartment != null)
                {
                    DeserializeCompartment<TStorageKind>(reader, compartment, context);
                    return;
                }
            }
            else { 
                base.ReadChildNode<TStorageKind>(reader.ReadSubtree(), element, context);
            }
        }
    }
}
