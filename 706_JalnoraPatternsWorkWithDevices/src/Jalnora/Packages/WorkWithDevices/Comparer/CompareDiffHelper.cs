/*
 * Builds the node trees that a structural comparer shows for two pattern parts. The constructor
 * pairs each part with its root instance element. GetNodes maps a part to its root by reference
 * and turns each direct child of type "Layout" into a node. GetNode then recurses through the
 * outliner children that are layout items. Node names and keys are prefixed with the pattern
 * definition id. A part other than the two given yields an empty node set.
 */
using System;
using System.Collections.Generic;
using Jalnora.Architecture.UI.Framework.Controls;
using Jalnora.Architecture.UI.Framework.Services.Comparer;
using Jalnora.Common.Properties;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Patterns.WorkWithDevices.Editor;
using Jalnora.Patterns.WorkWithDevices.Helpers;

namespace Jalnora.Packages.WorkWithDevices.Comparer
{
    internal class CompareDiffHelper : StructDiffHelper<PatternBasePart>
    {
        private readonly PatternBasePart m_LeftParent;
        private readonly PatternBasePart m_RightParent;
        private readonly PatternInstanceElement m_LeftParentElement;
        private readonly PatternInstanceElement m_RightParentElement;

        internal CompareDiffHelper(PatternBasePart leftParent, PatternInstanceElement leftRoot, PatternBasePart rightParent, PatternInstanceElement rightRoot)
        {
            m_LeftParentElement = leftRoot;
            m_RightParentElement = rightRoot;
            m_LeftParent = leftParent;
            m_RightParent = rightParent;
        }

        /// <summary>
        /// Returns an empty set when the part has no paired root, so callers never get null.
        /// </summary>
        public override StructNodes GetNodes(PatternBasePart part)
        {
            StructNodes childs = new StructNodes();
            PatternInstanceElement layoutElement = GetLayoutElement(part);
            if (layoutElement != null)
            {
                foreach (PatternInstanceElement element in layoutElement.Children)
                {
                    // Only direct children typed "Layout" start a tree; other child types and
                    // their subtrees are left out.
                    if (element.Type == "Layout")
                    {
                        childs.AddNode(GetNode(new LayoutOutlinerItem(null, element)));
                    }
                }
            }
            return childs;
        }

        private PatternInstanceElement GetLayoutElement(PatternBasePart part)
        {
            if (part == null)
            {
                return null;
            }
            // The cast to object forces a reference comparison, so only the exact part instances
            // passed to the constructor match.
            if ((object)m_LeftParent == part)
            {
                return m_LeftParentElement;
            }
            else if ((object)m_RightParent == part)
            {
                return m_RightParentElement;
            }
            return null;
        }

        /// <summary>
        /// Each node carries the element's display text, image and attributes as extended info, and
        /// then its layout children in outliner order. Children that are not LayoutOutlinerItem are
        /// skipped.
        /// </summary>
        private static StructNode GetNode(LayoutOutlinerItem outliner)
        {
            PatternInstanceElement element = outliner.Element;
            StructNode node = new StructNode(GetNodeName(element), GetNodeKey(element),
                                             new string[] {LayoutReferenceHelper.GetElementText(element)},
                                             LayoutReferenceHelper.GetElementImage(element));

            SetExtendedInfo(node, element.Attributes);

            
            foreach (IOutlinerItem item in outliner.Children)
            {
                LayoutOutlinerItem layout = item as LayoutOutlinerItem;
                if (layout != null)
                {
                    node.Nodes.AddNode(GetNode(layout));
                }
            }
            // The outliner is released only after all of its children have been turned into nodes.
            outliner.Release();
            return node;
        }

        internal static string GetNodeName(PatternInstanceElement element)
        {
            return FormatString(element.Instance.Definition, element.Type);
        }

        internal static string GetNodeKey(PatternInstanceElement element)
        {
            return FormatString(element.Instance.Definition, element.Path);
        }

        /// <summary>
        /// For a definition id "P" and a path "a/b", the key is "P::a/b".
        /// </summary>
        private static string FormatString(Jalnora.Packages.Patterns.Definition.PatternDefinition pattern, string value)
        {
            return string.Format("{0}::{1}", pattern.Id, value);
        }

        public override bool ShowLineByLineDiff
        {
            get { return true; }
        }
    }
}
