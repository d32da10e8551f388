/*
 * Defaults a property to the Guid of the business process diagram object that owns the bag. Only a
 * diagram owner qualifies. A flow node or any other owner gives no default.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Aldanix.Common.Objects;
using System;

namespace Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers
{
    public class PWFPrcGuidDefaultResolver : IDefaultResolver
    {
        public bool GetDefaultValue(IPropertyBag properties, out object value)
        {
            BusinessProcessDiagramObject businessProcessDiagram = (properties as PropertyManager).Owner as BusinessProcessDiagramObject;
            if (businessProcessDiagram != null)
            {
                value = businessProcessDiagram.Guid;
                return true;
            }

            // Returning false tells the caller that no default exists, unlike the declaration
            // description resolvers, which return true with a null value.
            value = null;
            return false;
        }

        public string[] GetDependencies()
        {
            return null;
        }
    }
}
