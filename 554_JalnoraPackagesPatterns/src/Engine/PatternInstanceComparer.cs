/*
 * Computes the delta operations that separate two pattern instances by walking their element trees
 * side by side from the roots. Each element pair must have the same type. Attributes are compared
 * first and then children, and every operation is appended to one shared list in traversal order.
 * Single children are paired by name, and keyed multiple children by key in both directions, which
 * gives add, remove or recursive compare. Unkeyed multiple children are compared as whole XML
 * strings, giving one coarse change per child specification. A reorder check runs only when
 * neither side has unkeyed multiple children.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Collections;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Properties;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Packages.Patterns.Resources;
using Jalnora.Packages.Patterns.Specification;

namespace Jalnora.Packages.Patterns.Engine
{
    public static class PatternInstanceComparer
    {
        public static IList<IDeltaOperation> CompareInstances(PatternBase source, PatternBase dest)
        {
            BaseCollection<IDeltaOperation> operations = new BaseCollection<IDeltaOperation>();
            CompareElements(source.PatternPart.RootElement, dest.PatternPart.RootElement, operations);
            return operations;
        }

        private static void CompareElements(PatternInstanceElement source, PatternInstanceElement dest, BaseCollection<IDeltaOperation> operations)
        {
            // Elements of different types cannot be diffed; the exception names both elements and
            // both types.
            if (source.Type != dest.Type)
                throw new GxException(Messages.FormatCannotCompareDifferentElements(source.Name, dest.Name, source.Type, dest.Type));

            CompareElementAttributes(source, dest, operations);
            CompareElementChildren(source, dest, operations);
        }

        private static void CompareElementAttributes(PatternInstanceElement source, PatternInstanceElement dest, BaseCollection<IDeltaOperation> operations)
        {
            foreach(string propName in ComparablePropertiesOf(source.Specification))
            {
                // A property left at its default on both sides is skipped without reading its
                // values.
                if(source.Attributes.IsPropertyDefault(propName) && dest.Attributes.IsPropertyDefault(propName))
                    continue;

                object value1 = source.Attributes.GetPropertyValue(propName);
                object value2 = dest.Attributes.GetPropertyValue(propName);

                // The command records the source value first and the destination value second, so
                // applying it moves the source towards the destination.
                if(!EqualValues(source.Specification, propName, value1, value2))
                    operations.Add(new ChangeAttributeValueCommand(source, propName, value1, value2));

            }
        }

        /// <summary>
        /// Lazily yields the specification attribute names first, then the names of any custom
        /// properties.
        /// </summary>
        private static IEnumerable<string> ComparablePropertiesOf(SpecificationType type)
        {
            foreach (SpecificationAttribute attr in type.Attributes)
                yield return attr.Name;
            if(type.CustomPropertyDefinition != null)
            {
                foreach (PropDefinition propDef in type.CustomPropertyDefinition.Properties)
                    yield return propDef.Name;
            }
        }

        /// <summary>
        /// A known specification attribute decides equality by its own rule. Otherwise
        /// object.Equals is used, so two nulls are equal and null against a value is not.
        /// </summary>
        internal static bool EqualValues(SpecificationType type, string propName, object value1, object value2)
        {
            SpecificationAttribute specAttr = type.TryFindAttribute(propName);
            if (specAttr != null)
                return specAttr.EqualValues(value1, value2);
            return object.Equals(value1, value2);
        }

        private static void CompareElementChildren(PatternInstanceElement source, PatternInstanceElement dest, BaseCollection<IDeltaOperation> operations)
        {
            // Only the unkeyed branch clears this flag. It does so when either side has at least
            // one child of an unkeyed multiple spec, even if their XML is identical, and that
            // suppresses the order check below.
            bool noChildChanges = true;
            // This element's child operations, including any reorder, are buffered here and
            // appended in one step at the end.
            BaseCollection<IDeltaOperation> childOps = new BaseCollection<IDeltaOperation>();
            foreach (SpecificationChildElement childSpec in source.Specification.ChildrenElements)
            {
                if (!childSpec.Multiple)
                {
                    // For a single child either lookup may give null; CompareElementChild turns
                    // that into an add or remove.
                    PatternInstanceElement sourceChild = source.Children[childSpec.Name];
                    PatternInstanceElement destChild = dest.Children[childSpec.Name];
                    CompareElementChild(source, dest, sourceChild, destChild, childOps);
                    continue;
                }
                if(childSpec.SpecificationType.KeyAttribute != null)
                {
                    // keyed elements are compared by key, so positions need not be the same.
                    foreach(PatternInstanceElement sourceChild in source.SelectElements(childSpec))
                    {
                        // A source child with no destination match by key gives null here and is
                        // recorded as removed.
                        PatternInstanceElement destChild = dest.Children.FindKey(childSpec.Name, sourceChild.KeyValue);
                        CompareElementChild(source, dest, sourceChild, destChild, childOps);
                    }
                    // The second pass only looks for destination children with no source match,
                    // which are the additions. Matched pairs were already compared in the first
                    // pass and are not compared twice.
                    foreach (PatternInstanceElement destChild in dest.SelectElements(childSpec))
                    {
                        PatternInstanceElement sourceChild = source.Children.FindKey(childSpec.Name, destChild.KeyValue);
                        if (sourceChild == null)
                        {
                            CompareElementChild(source, dest, sourceChild, destChild, childOps);
                        }
                    }
                    continue;
                }
                {
                    // unkeyed elements: guaranteed order
                    PatternInstanceElementCollection sourceChildren = new PatternInstanceElementCollection(source.SelectElements(childSpec));
                    PatternInstanceElementCollection destChildren = new PatternInstanceElementCollection(dest.SelectElements(childSpec));
                    if (sourceChildren.Count + destChildren.Count != 0)
                        noChildChanges = false;

                    // Both sides are serialized with references as GUIDs. Any difference,
                    // including order or a nested attribute, yields a single UnknownChangeCommand
                    // that carries both strings.
                    string sourceString = sourceChildren.ToXmlString(SerializationFormat.ExportRefsAsGuids);
                    string destString = destChildren.ToXmlString(SerializationFormat.ExportRefsAsGuids);

                    if (sourceString != destString)
                        childOps.Add(new UnknownChangeCommand(source, childSpec, sourceString, destString));
                }
            }
            // Order is compared only for Mixed children or when some multiple child spec is order
            // relevant.
            if (noChildChanges)
            {
                // order is relevant to Mixed and to ordered MultipleElements
                if (source.Specification.ChildrenType == ChildrenType.Mixed ||
                    source.Specification.ChildrenElements.Any(c => c.Multiple && c.OrderRelevant))
                {
                    CompareElementChildOrder(source, dest, childOps);
                }
            }

            operations.AddRange(childOps);
        }

        /// <summary>
        /// There are three cases. A destination-only child is cloned under the source parent and
        /// added. A source-only child is removed at its current index. A pair is compared
        /// recursively. When both are null nothing is recorded.
        /// </summary>
        private static void CompareElementChild(PatternInstanceElement source, PatternInstanceElement dest, PatternInstanceElement sourceChild, PatternInstanceElement destChild, BaseCollection<IDeltaOperation> operations)
        {
            if (sourceChild == null && destChild != null)
            {
                operations.Add(new AddElementCommand(source, destChild.CreateClone(source)));
                return;
            }
            if (sourceChild != null && destChild == null)
            {
                operations.Add(new RemoveElementCommand(source, sourceChild, sourceChild.Index));
                return;
            }
            if (sourceChild != null && destChild != null)
            {
                CompareElements(sourceChild, destChild, operations);
            }
        }

        private static void CompareElementChildOrder(PatternInstanceElement source, PatternInstanceElement dest, BaseCollection<IDeltaOperation> operations)
        {
            ElementOrderHelper.Order sourceOrder = ElementOrderHelper.GetChildrenOrder(source);
            ElementOrderHelper.Order destOrder = ElementOrderHelper.GetChildrenOrder(dest);

            if (!sourceOrder.Equals(destOrder))
            {
                // The command holds both the source and the destination order.
                operations.Add(new ReorderElementsCommand(source, sourceOrder, destOrder));
            }
        }
    }
}
