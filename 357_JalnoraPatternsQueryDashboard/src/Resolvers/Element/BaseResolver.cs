/*
 * Provides the shared lookup used by the element resolvers. From a property bag it finds the
 * pattern instance element, reads its Name, and locates the field with the same name in the object
 * bound to the pattern instance. For a query object, the query structure's Elements are searched
 * by name. For a data provider, the first in-and-out parameter whose type deserializes to a
 * structure reference selects an SDT, and FindSDTItem walks its tree using dotted paths. Callers
 * get a QueryElement, an SDTItem or null, and branch on the type.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts.SDT;
using Jalnora.GXplorer.Common.Objects;
using Jalnora.GXplorer.Common.Parts;
using Jalnora.Elderen.Common.Types;

namespace Jalnora.Patterns.QueryDashboard.Resolvers.Element
{
    internal class BaseResolver
    {
        internal object GetKBObjectItem(IPropertyBag properties)
        {
            // Requires the bag to be a PropertyManager whose Owner is a
            // PatternInstanceElementAttributes. The element's parent carries the bound object in
            // its "Object" property.
            PatternInstanceElement element = (((PropertyManager)properties).Owner as PatternInstanceElementAttributes).Element;
            string elementName = properties.GetPropertyValue<string>("Name");
            KBObject patternInstanceObject = element.Parent.Attributes.GetPropertyValue<KBObject>("Object");

            // QUERY OBJECT
            if (patternInstanceObject is QueryObject)
            {
                var queryObject = patternInstanceObject as QueryObject;
                foreach (QueryElement queryElement in queryObject.QueryStructurePart.Elements)
                {
                    // Uses exact, case-sensitive string equality, and the first matching element
                    // wins.
                    if (queryElement.Name == elementName)
                    {
                        return queryElement;
                    }
                }
            }

            // DATAPROVIDER OBJECT
            else if (patternInstanceObject is DataProvider)
            {
                var dataProvider = patternInstanceObject as ICallableInfo;
                foreach (Signature sign in dataProvider.GetSignatures())
                {
                    foreach (Jalnora.Elderen.Common.CustomTypes.RuleDefinition.ParameterDefinition prm in sign.Data.GetParameters())
                    {
                        // Only InAndOut parameters are considered. The first one whose type
                        // deserializes ends the whole search and returns its match or null,
                        // without trying later parameters or signatures.
                        if (prm.AccessType == Jalnora.Elderen.Common.CustomTypes.RuleDefinition.ParameterAccess.InAndOut)
                        {
                            StructureTypeReference type = StructureTypeReference.Deserialize(prm.Type);
                            if (type != null)
                            {
                                SDT sdt= SDT.Get(patternInstanceObject.Model, type.Id);
                                return FindSDTItem(sdt.SDTStructure.Root, "", elementName);
                            }
                        }
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Searches depth-first. A leaf compares the prefix plus its own name with the target, and
        /// a sub-level recurses with its name and a dot appended. So a leaf Amount under level
        /// Totals matches "Totals.Amount". Returns null when nothing matches.
        /// </summary>
        private static SDTItem FindSDTItem(SDTLevel level, string namePrefix, string name)
        {
            foreach (var item in level.Items)
            {
                if (item.IsLeafItem)
                {
                    var leaf = item as SDTItem;
                    if (namePrefix + item.Name == name)
                    {
                        return leaf;
                    }
                }
                else
                {
                    var sdtItem = FindSDTItem(item as SDTLevel, namePrefix + item.Name + ".", name);
                    if(sdtItem != null)
                    {
                        return sdtItem;
                    }
                }
            }

            return default(SDTItem);
        }
    }
}
