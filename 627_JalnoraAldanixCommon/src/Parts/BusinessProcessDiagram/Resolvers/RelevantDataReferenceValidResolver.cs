/*
 * Checks that a relevant data reference names data that exists in the owning diagram. A value that
 * is not a RelevantDataReference is rejected. An empty name is accepted as "no reference". Any
 * other name must be found in the RelevantDataCollectionPart reached through the owning flow
 * node's part and its knowledge base object.
 */
using System;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes;

namespace Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers
{
    public class RelevantDataReferenceValidResolver : IValidResolver
    {
        #region IValidResolver Members

        public bool IsValid(IPropertyBag propertyBag, object value)
        {
            RelevantDataReference relevantReference = value as RelevantDataReference;
            if (relevantReference == null)
            {
                return false;
            }
            // An empty name means nothing is referenced, so it is valid without any lookup.
            if (relevantReference.RelevantDataName == string.Empty)
            {
                return true;
            }

            RelevantDataCollectionPart relevantDataCollectionPart = null;
            PropertyManager propertyManager = propertyBag as PropertyManager;
            if (propertyManager != null)
            {
                FlowNode node = propertyManager.Owner as FlowNode;
                if (node != null && node.Part != null)
                {
                    relevantDataCollectionPart = node.Part.KBObject.Parts.Get<RelevantDataCollectionPart>();
                }
            }

            // Fails when the collection could not be reached, for example if the owner is not a
            // flow node or the node has no part, and also when the name is not found.
            return relevantDataCollectionPart != null &&
                relevantDataCollectionPart.GetRelevantDataByName(relevantReference.RelevantDataName) != null;
        }

        public string[] GetDependencies()
        {
            return Array.Empty<string>();
        }

        #endregion
    }
}
