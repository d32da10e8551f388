/*
 * Builds the trees that a structural diff view compares for pattern parts. Each pattern instance
 * element becomes a node keyed by its definition id and path, with its attributes as extended info
 * and its children nested beneath it. The nested PatternPart helper does the same for a virtual
 * part, adding one such tree for each item that has a pattern instance.
 */
using Jalnora.Architecture.UI.Framework.Services.Comparer;
using Jalnora.Packages.Patterns.Definition;
using Jalnora.Packages.Patterns.Objects;

namespace Jalnora.Packages.Patterns.UI.Dialogs
{
	internal class CompareDiffHelper : StructDiffHelper<PatternBasePart>
	{
		internal class PatternPart : StructDiffHelper<PatternVirtualPart>
		{
			public override StructNodes GetNodes(PatternVirtualPart part)
			{
				StructNodes nodes = new StructNodes();
				foreach (PatternVirtualPartItem item in part.Items)
				{
					// A fresh CompareDiffHelper builds each item's tree. Items whose
					// GetPatternInstance(false) returns null add nothing, so a virtual part
					// without resolvable instances yields an empty node collection.
					PatternInstance patternInstance = item.GetPatternInstance(false);
					if (patternInstance != null)
					{
						CompareDiffHelper compareDiffHelper = new CompareDiffHelper();
						nodes.AddNode(compareDiffHelper.GetNode(patternInstance.PatternPart));
					}
				}
				return nodes;
			}
			public override bool ShowLineByLineDiff
			{
				get
				{
					return true;
				}
			}
		}

		public override StructNodes GetNodes(PatternBasePart part)
		{
			StructNodes nodes = new StructNodes();
			nodes.AddNode(GetNode(part));

			return nodes;
		}

		private StructNode GetNode(PatternBasePart part)
		{
			return GetNode(part.RootElement);
		}

		private StructNode GetNode(PatternInstanceElement element)
		{
			// Name and key are both prefixed with the definition id. For id "X" and path "a/b" the
			// key is "X::a/b", which ties the node to its pattern as well as to its position in
			// the tree.
			StructNode node = new StructNode(GetNodeName(element), GetNodeKey(element), new string[1]	{ element.ToString() }, element.Specification.Icon);

			StructDiffHelper<PatternBasePart>.SetExtendedInfo(node, element.Attributes);

			foreach (PatternInstanceElement child in element.Children)
			{
				StructNode childNode = GetNode(child);
				node.Nodes.AddNode(childNode);
			}

			return node;
		}

		private static string GetNodeName(PatternInstanceElement element)
		{
			return FormatString(element.Instance.Definition, element.Type);
		}

		private static string GetNodeKey(PatternInstanceElement element)
		{
			return FormatString(element.Instance.Definition, element.Path);
		}

		private static string FormatString(PatternDefinition pattern, string value)
		{
			return string.Format("{0}::{1}", pattern.Id, value);
		}

		public override bool ShowLineByLineDiff
		{
			get
			{
				return true;
			}
		}
	}
}
