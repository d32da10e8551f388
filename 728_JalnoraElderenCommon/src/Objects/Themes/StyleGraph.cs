/*
 * Holds a theme's style nodes as a graph. Nodes are indexed by style, entity key and name, and the
 * graph records which nodes' properties reference which others. For each responsive rule it keeps
 * a per-rule copy of every non-responsive node tree. Nodes are added through AddBaseNode and
 * AddNode, and CreateReferences links them afterwards. The rule collection's events add and remove
 * the per-rule copies. Reads, coverage marking, serialization and updates are bracketed by
 * StyleSynchronizer Begin/End calls. Serialization walks each base tree depth-first, optionally
 * through one rule's copies, and passes every node to a DefaultStyleNodeSerializer.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Collections;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Objects.Themes.Generation;
using Jalnora.Udm.Framework;

namespace Jalnora.Elderen.Common.Objects.Themes
{
	public class StyleGraph
	{
		private StyleSynchronizer synchronizer;

		/// <summary>
		/// RulesUnsafe is the live list used without locking; Rules returns a copy taken under the
		/// read lock.
		/// </summary>
		internal List<ThemeResponsiveRule> RulesUnsafe { get; }
		private List<ThemeResponsiveRule> Rules
		{
			get
			{
				Synchronizer.BeginRead();
				try
				{
					return new List<ThemeResponsiveRule>(RulesUnsafe);
				}
				finally
				{
					Synchronizer.EndRead();
				}
			}
		}

		public Dictionary<GxClassThemeStyle, StyleGraphNode> NodesFromStyles { get; }

		public HashSet<StyleGraphNode> Nodes { get; }

		/// <summary>
		/// AddNode fills this index and NodesByName only for non-responsive nodes.
		/// </summary>
		internal Dictionary<EntityKey, StyleGraphNode> NodesForEntityKey { get; }

		public Dictionary<string, StyleGraphNode> NodesByName { get; }

		// list of nodes that contains properties that refer to this node. Node -> property name
		public Dictionary<StyleGraphNode, List<StyleGraphReference>> PropertyReferrers { get; }

		/// <summary>
		/// Roots of the non-responsive trees; responsive copies are reached from them through
		/// GetForRule.
		/// </summary>
		public HashSet<StyleGraphNode> BaseNodes { get; }

		public Theme Theme { get; }

		internal StyleSynchronizer Synchronizer
		{
			get
			{
				return synchronizer;
			}
		}

		private IStyleNodeSerializer NodeSerializer { get; }

		/// <summary>
		/// The rules list is kept as given, not copied, so InsertRule and DeleteRule change the
		/// caller's list too.
		/// </summary>
		internal StyleGraph(Theme theme, List<ThemeResponsiveRule> rules)
		{
			this.Theme = theme;

			this.RulesUnsafe = rules;
			RulesUnsafe.ForEach((rule) =>
			{
				rule.PropertyValueChanged += ThemeRule_PropertyValueChanged;
			});

			theme.ThemeStyles.ResponsiveRules.ItemAdded += ResponsiveRules_ItemAdded;
			theme.ThemeStyles.ResponsiveRules.ItemRemoved += ResponsiveRules_ItemRemoved;

			synchronizer = new StyleSynchronizer(this);

			Nodes = new HashSet<StyleGraphNode>();
			NodeSerializer = new DefaultStyleNodeSerializer();
			NodesFromStyles = new Dictionary<GxClassThemeStyle, StyleGraphNode>();
			BaseNodes = new HashSet<StyleGraphNode>();
			NodesForEntityKey = new Dictionary<EntityKey, StyleGraphNode>();
			NodesByName = new Dictionary<string, StyleGraphNode>();
			PropertyReferrers = new Dictionary<StyleGraphNode, List<StyleGraphReference>>();

		}

		public void AddBaseNode(StyleGraphNode node)
		{
			if (node.ThemeStyle != null)
			{
				// A responsive node counts as a root when its style's grandparent is null, and a
				// non-responsive node when its style's parent is null; any other node is not added
				// at all.
				if ((node.IsResponsive && node.ThemeStyle.Parent.Parent == null) || (!node.IsResponsive && node.ThemeStyle.Parent == null))
				{
					AddNode(node);
					BaseNodes.Add(node);
				}
			}
		}

		public void AddNodes(List<StyleGraphNode> nodes)
		{
			for (int i = 0; i < nodes.Count; i++)
			{
				AddNode(nodes[i]);
			}
		}

		/// <summary>
		/// A repeated key or name replaces the earlier dictionary entry; responsive nodes go only
		/// into Nodes and NodesFromStyles.
		/// </summary>
		public void AddNode(StyleGraphNode node)
		{
			node.StyleGraph = this;

			if (!node.IsResponsive)
			{
				if (node.ThemeStyle.Entity != null)
				{
					NodesForEntityKey[node.ThemeStyle.Entity.Key] = node;
				}

				NodesByName[node.Name] = node;
			}

			Nodes.Add(node);
			NodesFromStyles[node.ThemeStyle] = node;
		}

		/// <summary>
		/// Call this only after all nodes are added. Targets are resolved through the NodesByName
		/// and NodesForEntityKey indexers, so an unresolved key throws.
		/// </summary>
		public void CreateReferences()
		{
			foreach (var node in BaseNodes)
			{
				CreateReferencesRecursive(node);
			}
		}

		private void CreateReferencesRecursive(StyleGraphNode node)
		{
			PropertyManager pm = (PropertyManager)node.ThemeStyle.GetPropertyOwner(null);

			foreach (PropDefinition propDefinition in pm.GetPropertiesDefinitions())
			{
				// Only non-default properties whose type derives from ThemeClassReferenceList
				// produce edges.
				if (!propDefinition.IsDefaultValue(node.ThemeStyle) && propDefinition.PropertyType.IsSubclassOf(typeof(ThemeClassReferenceList)))
				{
					ThemeClassReferenceList list = pm.GetPropertyValue<ThemeClassReferenceList>(propDefinition.Name);
					if (list != null)
					{
						foreach (IStyleClassReference classReference in list)
						{
							StyleGraphNode referenceTarget;
							//check if it is missing
							if (classReference.IsMissingEntity)
							{
								referenceTarget = NodesByName[classReference.MissingEntityName];
							}
							else
							{
								referenceTarget = NodesForEntityKey[classReference.EntityKey];
							}

							if (!PropertyReferrers.ContainsKey(referenceTarget))
							{
								PropertyReferrers[referenceTarget] = new List<StyleGraphReference>();
							}

							// Each edge is recorded at both ends: in the target's referrer list
							// and in the source's ReferencesUnsafe.
							StyleGraphReference currentReference = new StyleGraphReference(propDefinition, node, referenceTarget);

							PropertyReferrers[referenceTarget].Add(currentReference);
							node.ReferencesUnsafe.Add(currentReference);
						}
					}
				}
			}

			foreach (var child in node.Children)
			{
				CreateReferencesRecursive(child);
			}
		}


		/// <summary>
		/// Runs a depth-first search over reference edges and parent-to-child steps, labelled
		/// "child", from each base node. Each closed cycle is returned as ordered (node, property
		/// name) pairs. Because visited is shared across base nodes, each node is expanded once,
		/// and cycles are found only when the search reaches a node still on its current path.
		/// </summary>
		public List<List<(StyleGraphNode, string)>> CheckForCircularPaths()
		{
			synchronizer.BeginRead();
			try
			{
				var visited = new HashSet<StyleGraphNode>();
				var currentPathNodes = new HashSet<StyleGraphNode>();
				var currentPathOrderedEdges = new Stack<(StyleGraphNode node, string propertyName)>();
				var circularPaths = new List<List<(StyleGraphNode node, string propertyName)>>();

				foreach (var baseNode in BaseNodes)
				{
					if (!visited.Contains(baseNode))
					{
						DFSCheck(baseNode, visited, currentPathNodes, currentPathOrderedEdges, circularPaths);
					}
				}

				return circularPaths;
			}
			finally
			{
				synchronizer.EndRead();
			}
		}

		private void DFSCheck(StyleGraphNode current, HashSet<StyleGraphNode> visited, HashSet<StyleGraphNode> currentPathNodes, Stack<(StyleGraphNode node, string propertyName)> currentPathOrderedEdges, List<List<(StyleGraphNode node, string propertyName)>> circularPaths)
		{
			// Stack enumeration runs newest first, so inserting at the front restores path order.
			// For path A→B→C where C refers to A, the stack yields (C,p),(B,q),(A,r), which gives
			// [(A,r),(B,q),(C,p)] and stops at A.
			if (currentPathNodes.Contains(current))
			{
				//Loop
				var MinimumEdges = new List<(StyleGraphNode node, string propertyName)>();

				foreach (var e in currentPathOrderedEdges)
				{
					var node = e.node;
					MinimumEdges.Insert(0, e);
					//stop when reached the current
					if (node.Equals(current))
					{
						break;
					}
				}

				circularPaths.Add(MinimumEdges);

				return;
			}
			if (visited.Contains(current))
			{
				return;
			}

			visited.Add(current);
			currentPathNodes.Add(current);

			// Edges flagged IsLoop are not followed.
			foreach (var r in current.ReferencesUnsafe.Where(r => !r.IsLoop))
			{
				currentPathOrderedEdges.Push((current, r.PropertyName));
				DFSCheck(r.To, visited, currentPathNodes, currentPathOrderedEdges, circularPaths);
				currentPathOrderedEdges.Pop();

			}

			foreach (var child in current.Children)
			{
				currentPathOrderedEdges.Push((current, "child"));
				DFSCheck(child, visited, currentPathNodes, currentPathOrderedEdges, circularPaths);
				currentPathOrderedEdges.Pop();
			}

			// The node leaves the current path on backtrack but stays visited.
			currentPathNodes.Remove(current);
		}

		/// <summary>
		/// Marks every node for serialization, undoing the filtering done by
		/// CalculateNodesCoverage.
		/// </summary>
		public void ResetCoverage()
		{
			synchronizer.BeginCoverage();
			try
			{
				foreach (StyleGraphNode node in Nodes)
				{
					node.SerializationMark = NodeSerializationMark.Serialization;
				}
			}
			finally
			{
				synchronizer.EndCoverage();
			}
		}

		/// <summary>
		/// Clears all marks, then marks each listed class for direct serialization and its
		/// ancestors and reference targets as indirect. A key not in NodesForEntityKey throws.
		/// </summary>
		public void CalculateNodesCoverage(IEnumerable<EntityKey> themeClasses)
		{
			synchronizer.BeginCoverage();
			try
			{
				foreach (StyleGraphNode node in Nodes)
				{
					node.SerializationMark = NodeSerializationMark.NoSerialization;
				}

				foreach (EntityKey ek in themeClasses)
				{
					var node = NodesForEntityKey[ek];
					node.SerializationMark = NodeSerializationMark.Serialization;
					if (node.Parent != null)
						MarkRecursiveNode(node.Parent);
					foreach (StyleGraphReference reference in node.ReferencesUnsafe)
					{
						MarkRecursiveReference(reference);
					}
				}
			}
			finally
			{
				synchronizer.EndCoverage();
			}
		}

		private void MarkRecursiveReference(StyleGraphReference reference)
		{
			MarkRecursiveNode(reference.To);
		}

		private void MarkRecursiveNode(StyleGraphNode node)
		{
			// Already-marked nodes stop the recursion, which also ends it on reference cycles and
			// shared ancestors.
			if (node.SerializationMark == NodeSerializationMark.Serialization ||
				node.SerializationMark == NodeSerializationMark.IndirectSerialization)
				return;

			node.SerializationMark = NodeSerializationMark.IndirectSerialization;

			if (node.Parent != null)
				MarkRecursiveNode(node.Parent);

			foreach (StyleGraphReference reference in node.ReferencesUnsafe)
			{
				MarkRecursiveReference(reference);
			}
		}

		/// <summary>
		/// With an empty ruleid the non-responsive trees are written; otherwise each base node is
		/// swapped for its copy for that rule, and that copy's own children are walked.
		/// </summary>
		public string SerializeNodes(string ruleid, bool forDesigner)
		{
			synchronizer.BeginSerialize();
			try
			{
				System.Text.StringBuilder sb = new System.Text.StringBuilder();

				System.IO.StringWriter sw = new System.IO.StringWriter(sb);

				foreach (var ntemp in BaseNodes)
				{
					var n = ntemp;
					if (!string.IsNullOrEmpty(ruleid))
						n = ntemp.GetForRule(ruleid);
					SerializeRecursive(forDesigner, sw, n);
				}
				return sb.ToString();
			}
			finally
			{
				synchronizer.EndSerialize();
			}
		}

		public void SerializeNodes(string ruleid, bool forDesigner, System.IO.TextWriter writer)
		{
			synchronizer.BeginSerialize();
			try
			{
				foreach (var ntemp in BaseNodes)
				{
					var n = ntemp;
					if (!string.IsNullOrEmpty(ruleid))
						n = ntemp.GetForRule(ruleid);
					SerializeRecursive(forDesigner, writer, n);
				}
			}
			finally
			{
				synchronizer.EndSerialize();
			}
		}

		private void SerializeRecursive(bool forDesigner, System.IO.TextWriter writer, StyleGraphNode n)
		{
			// External nodes are skipped but their children are still visited; null Children is
			// tolerated, as left by PrepareNodeForGarbage.
			if (!n.IsExternal)
			{
				NodeSerializer.Serialize(writer, n, forDesigner);
			}
			if (n.Children != null)
			{
				foreach (StyleGraphNode child in n.Children)
				{
					SerializeRecursive(forDesigner, writer, child);
				}
			}
		}

		public string GetCssRule(GxClassThemeStyle style)
		{
			synchronizer.BeginSerialize();
			try
			{
				// A style not in the graph yields null rather than an exception.
				if (!NodesFromStyles.ContainsKey(style))
					return null;
				return NodesFromStyles[style].GetCssRule(true, "", "");
			}
			finally
			{
				synchronizer.EndSerialize();
			}
		}

		#region Handle Rule and Style modifications to the graph

		void ResponsiveRules_ItemRemoved(object sender, CollectionItemEventArgs<ThemeResponsiveRule> e)
		{
			// Unsubscribes first, so a removed rule raises no further property events into the
			// graph.
			e.Data.PropertyValueChanged -= ThemeRule_PropertyValueChanged;
			DeleteRule(e.Data);
		}

		void ResponsiveRules_ItemAdded(object sender, CollectionItemEventArgs<ThemeResponsiveRule> e)
		{
			InsertRule(e.Data);
			e.Data.PropertyValueChanged += ThemeRule_PropertyValueChanged;
		}

		void ThemeRule_PropertyValueChanged(object sender, PropertyValueChangedArgs e)
		{
		}

		/// <summary>
		/// Builds a copy of each base tree for the new rule with the same parent/child shape. The
		/// copy's root gets no Parent and is not added to BaseNodes.
		/// </summary>
		private void InsertRule(ThemeResponsiveRule rule)
		{
			string ruleid = rule.RuleId;
			synchronizer.BeginUpdate();
			RulesUnsafe.Add(rule);
			// Create a copy of the base nodes, straight enough
			foreach (StyleGraphNode baseNode in BaseNodes)
			{
				InsertRuleForBaseNode(ruleid, baseNode);
			}
			synchronizer.EndUpdate();
		}

		private void InsertRuleForBaseNode(string ruleid, StyleGraphNode nodeNR)
		{
			var responsiveNode = CreateResponsiveNodeForRule(ruleid, nodeNR);
			AddNode(responsiveNode);

			//Then its children
			foreach (StyleGraphNode child in nodeNR.Children)
			{
				InsertRuleForNodeRecursive(ruleid, child, responsiveNode);
			}
		}

		private void InsertRuleForNodeRecursive(string ruleid, StyleGraphNode nodeNR, StyleGraphNode parentResponsive)
		{
			var responsiveNode = CreateResponsiveNodeForRule(ruleid, nodeNR);

			parentResponsive.Children.Add(responsiveNode);
			responsiveNode.Parent = parentResponsive;

			AddNode(responsiveNode);

			foreach (StyleGraphNode child in nodeNR.Children)
			{
				InsertRuleForNodeRecursive(ruleid, child, responsiveNode);
			}
		}

		private StyleGraphNode CreateResponsiveNodeForRule(string ruleid, StyleGraphNode nodeNR)
		{
			// The non-responsive node's ResponsiveInstances list is shared by reference with every
			// copy, so each copy sees all its sibling rule instances.
			StyleGraphNode responsiveNode = new StyleGraphNode(NodeType.Class, ruleid, (GxClassThemeStyle)nodeNR.ThemeStyle.GetStyleForRuleId(ruleid), nodeNR.IsExternal);
			responsiveNode.NonResponsiveInstance = nodeNR;
			nodeNR.ResponsiveInstances.Add(responsiveNode);
			responsiveNode.ResponsiveInstances = nodeNR.ResponsiveInstances;

			return responsiveNode;
		}

		private void DeleteRule(ThemeResponsiveRule rule)
		{
			string ruleid = rule.RuleId;
			synchronizer.BeginUpdate();
			RulesUnsafe.Remove(rule);
			foreach (StyleGraphNode baseNode in BaseNodes)
			{
				DeleteRuleForBaseNode(ruleid, baseNode);
			}
			synchronizer.EndUpdate();
		}

		private void DeleteRuleForBaseNode(string ruleid, StyleGraphNode nodeNR)
		{
			// Children are dismantled before the copy's root, whose own Children list is cleared
			// last.
			var responsiveNode = nodeNR.GetForRule(ruleid);

			foreach (StyleGraphNode child in responsiveNode.Children)
			{
				DeleteRuleForNodeRecursive(ruleid, child);
			}

			PrepareNodeForGarbage(responsiveNode);
		}

		private void DeleteRuleForNodeRecursive(string ruleid, StyleGraphNode responsiveNode)
		{
			foreach (StyleGraphNode child in responsiveNode.Children)
			{
				DeleteRuleForNodeRecursive(ruleid, child);
			}
			PrepareNodeForGarbage(responsiveNode);
		}

		/// <summary>
		/// Unhooks change tracking, removes the node from every index, and drops its links.
		/// Responsive copies have no Parent but are not in BaseNodes, so that removal does nothing
		/// for them.
		/// </summary>
		private void PrepareNodeForGarbage(StyleGraphNode node)
		{
			node.StopTrackingThemePropertyChanges();
			node.StopTrackingChildren();

			Nodes.Remove(node);
			NodesFromStyles.Remove(node.ThemeStyle);

			if (!node.IsResponsive && node.ThemeStyle.Entity != null)
			{
				NodesForEntityKey.Remove(node.ThemeStyle.Entity.Key);
			}

			if (!node.IsResponsive)
			{
				NodesByName.Remove(node.Name);
			}

			if (node.Parent == null)
			{
				BaseNodes.Remove(node);
			}

			node.Parent = null;
			node.Children.Clear();
			// Children is left null; any later walk of this node has to check for null, as
			// SerializeRecursive does.
			node.Children = null;
			node.ResponsiveInstances = null;
			node.NonResponsiveInstance = null;
		}

		internal void InsertStyle(ThemeStyle style)
		{
			Synchronizer.BeginUpdate();
			try
			{
				// The factory builds the new class node, its descendants and its rule copies for
				// the current rules. The parent style's node must already be in NodesFromStyles.
				// References are not created here.
				var (node, children) = StyleGraphFactory.BuildStyleNodesForClass((GxClassThemeStyle)style, RulesUnsafe);

				StyleGraphNode nodeNR = NodesFromStyles[(GxClassThemeStyle)style.Parent];

				node.Parent = nodeNR;
				AddNode(node);

				AddNodes(children);

				StyleGraphFactory.AssignParentNodes(nodeNR, node);
			}
			finally
			{
				Synchronizer.EndUpdate();
			}
		}

		internal void RemoveStyle(ThemeStyle style)
		{
			Synchronizer.BeginUpdate();
			try
			{
				StyleGraphNode node = NodesFromStyles[(GxClassThemeStyle)style];

				var parent = node.Parent;

				if (parent != null)
				{
					// Detaches the node from its parent and each rule copy from the parent's copy
					// for the same rule, before the subtree is dismantled.
					parent.Children.Remove(node);

					foreach (StyleGraphNode ri in node.ResponsiveInstances)
					{
						parent.GetForRule(ri.RuleId).Children.Remove(ri);
					}
				}

				RemoveStyleRecursive(node);
			}
			finally
			{
				Synchronizer.EndUpdate();
			}

		}

		/// <summary>
		/// Descendants go first, then this node's rule copies, then the node itself. Clearing a
		/// copy's ResponsiveInstances drops only that copy's reference, so the shared list can
		/// still be iterated.
		/// </summary>
		private void RemoveStyleRecursive(StyleGraphNode nodeNR)
		{
			for (int i = 0; i < nodeNR.Children.Count; i++)
			{
				RemoveStyleRecursive(nodeNR.Children[i]);
			}

			for (int i = 0; i < nodeNR.ResponsiveInstances.Count; i++)
			{
				PrepareNodeForGarbage(nodeNR.ResponsiveInstances[i]);
			}

			nodeNR.Children.Clear();

			PrepareNodeForGarbage(nodeNR);
		}

		#endregion
	}
}
