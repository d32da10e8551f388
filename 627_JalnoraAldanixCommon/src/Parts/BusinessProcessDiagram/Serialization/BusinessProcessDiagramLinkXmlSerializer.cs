/*
 * Builds diagram links for business-process documents. The base class creates the element, and the
 * element is then given the model of the document's part.
 */
using System;

using Jalnora.Aldanix.Diagram.Serialization;
using Jalnora.Aldanix.Diagram;

using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Converters;

namespace Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Serialization
{
    public class BusinessProcessDiagramLinkXmlSerializer : DiagramLinkXmlSerializer
    {
        #region Constructor

        public BusinessProcessDiagramLinkXmlSerializer(string xmlNodeName, Type elementType)
            : base(xmlNodeName, elementType)
        {
        }

        #endregion

        protected override DiagramElement CreateElement(DiagramXmlSerializationContext context)
        {
            // The cast throws InvalidCastException if the context's document is not a
            // BusinessProcessDiagramDocument.
            BusinessProcessDiagramDocument diagramDoc = (BusinessProcessDiagramDocument)context.Document;
            DiagramElement element = base.CreateElement(context);
            ConverterHelper.SetModelProperty(element, diagramDoc.Part.Model);
            return element;
        }
    }
}
