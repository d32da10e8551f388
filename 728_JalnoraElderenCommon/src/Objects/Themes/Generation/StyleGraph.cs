/*
 * Builds and maintains an in-memory graph of a theme's class styles for CSS generation.
 * StyleGraphFactory walks each root style and its nested styles depth-first. For every style it
 * creates one non-responsive node plus one responsive node per responsive rule, and links parents
 * to children at matching rule positions. Each StyleGraphNode computes its CSS properties lazily
 * and listens to its style's property and child-collection events to keep the graph current. It
 * also expands itself, its descendants and the nodes that reference it into selectors by applying
 * format templates. Node reads and event-driven changes take the graph's Synchronizer locks.
 */
using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Collections;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Udm.Framework;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;

namespace Jalnora.Elderen.Common.Objects.Themes.Generation
{
	internal static class StyleGraphFactory
	{
		public static StyleGraph BuildForTheme(Theme theme)
		{
			// The rules are materialized once, so every style's responsive instances come out in
			// the same rule order; AssignParentNodes pairs them by index.
			var rules = theme.ThemeStyles.ResponsiveRules.ToList();

			var styleGraph = new StyleGraph(theme, rules);

			foreach (var style in GetGxBaseStyles(theme))
			{
				//Create nodes
				var (nonResponsiveInstance, instances) = BuildStyleNodesForClass(style, rules);

				//Add nodes
				styleGraph.AddBaseNode(nonResponsiveInstance);
				styleGraph.AddNodes(instances);

				//Process children nodes
				BuildForThemeRecursive(rules, styleGraph, nonResponsiveInstance);
			}

			// CreateReferences runs only after every root and nested node has been added and
			// linked.
			styleGraph.CreateReferences();

			return styleGraph;
		}

		private static void BuildForThemeRecursive(List<ThemeResponsiveRule> rules, StyleGraph graph, StyleGraphNode parentNode)
		{
			// Each nested style is cast to GxClassThemeStyle, so a nested style of any other type
			// throws InvalidCastException.
			foreach (var style in parentNode.ThemeStyle.Styles)
			{
				//Create nodes
				var (nonResponsiveInstance, instances) = BuildStyleNodesForClass((GxClassThemeStyle)style, rules);

				//Add Nodes
				graph.AddNode(nonResponsiveInstance);
				graph.AddNodes(instances);

				//Assign parent nodes
				AssignParentNodes(parentNode, nonResponsiveInstance);

				//Process children nodes
				BuildForThemeRecursive(rules, graph, nonResponsiveInstance);
			}
		}

		private static StyleGraph BuildForStylesCoverage(Theme theme, IEnumerable<GxClassThemeStyle> styles, List<ThemeResponsiveRule> usedRules)
		{
			return null;
		}

		internal static void AssignParentNodes(StyleGraphNode parentNoResponsive, StyleGraphNode childNoResponsive)
		{
			parentNoResponsive.Children.Add(childNoResponsive);
			childNoResponsive.Parent = parentNoResponsive;
			// Works only because parent and child were built from the same rules list: index i is
			// the same rule in both lists. For example, with rules [sm, md], the child's md node
			// gets the parent's md node as its parent.
			for (int i = 0; i < parentNoResponsive.ResponsiveInstances.Count; i++)
			{
				parentNoResponsive.ResponsiveInstances[i].Children.Add(childNoResponsive.ResponsiveInstances[i]);
				childNoResponsive.ResponsiveInstances[i].Parent = parentNoResponsive.ResponsiveInstances[i];
			}
		}

		internal static (StyleGraphNode nonResponsiveInstance, List<StyleGraphNode> instances) BuildStyleNodesForClass(GxClassThemeStyle style, List<ThemeResponsiveRule> rules)
		{
			// All nodes of one style share this single list. With two rules the result is three
			// nodes: the base node (RuleId null) and two rule nodes, and only the two rule nodes
			// are in the list.
			var instances= new List<StyleGraphNode>(rules.Count);
			
			var nonResponsiveInstance = new StyleGraphNode(NodeType.Class, null, style, IsExternalStyle(style));
			// The base node points to itself, so NonResponsiveInstance is set on every node built
			// here.
			nonResponsiveInstance.NonResponsiveInstance = nonResponsiveInstance;
			nonResponsiveInstance.ResponsiveInstances = instances;

			for (int i = 0; i < rules.Count; i++)
			{
				var ruleId = rules[i].RuleId;
				// Each rule node wraps the style variant returned for its rule id and inherits the
				// base node's external flag.
				var instance = new StyleGraphNode(NodeType.Class, ruleId, (GxClassThemeStyle)style.GetStyleForRuleId(ruleId), nonResponsiveInstance.IsExternal);
				instance.NonResponsiveInstance = nonResponsiveInstance;
				instance.ResponsiveInstances = instances;
				instances.Add(instance);
			}

			return (nonResponsiveInstance, instances);
		}

		private static IEnumerable<GxClassThemeStyle> GetAllGxStyles(Theme theme)
		{
			foreach (var style in GetGxBaseStyles(theme))
			{
				yield return style;

				foreach (GxClassThemeStyle childStyle in
					StylesContainerHelper.GetAllStyles(style.Styles)
					.Where(st => st is GxClassThemeStyle)
					.Select(st => st as GxClassThemeStyle))
				{
					yield return childStyle;
				}
			}
		}
		private static IEnumerable<GxClassThemeStyle> GetGxBaseStyles(Theme theme)
		{


			// Each top-level style is followed up its Parent chain to its root. A
			// non-GxClassThemeStyle ancestor makes the `as` cast yield null, and that style is
			// skipped.
			foreach (var style in theme.ThemeStyles.Styles
					.Where(style => style is GxClassThemeStyle)
					.Select(style => style as GxClassThemeStyle))
			{
				var baseStyle = style;
				while (baseStyle?.Parent != null)
					baseStyle = baseStyle.Parent as GxClassThemeStyle;
				if (baseStyle != null)
					yield return baseStyle;
			}
		}

		private static ThemeStyle GetBaseStyle(ThemeStyle style)
		{
			if (style.Parent == null)
				return style;
			return GetBaseStyle(style.Parent);
		}

		private static bool IsExternalStyle(ThemeStyle style)
		{
			return style.GetPropertyValue<bool>("ThemeStyleExternalClass");
		}

	}

	[System.Diagnostics.DebuggerDisplay("Name={Name};RuleId={RuleId}")]
	public class StyleGraphNode : IEquatable<StyleGraphNode>
	{
		/// <summary>
		/// Used with a count of 2 so only the first colon splits a declaration.
		/// </summary>
		private static char[] declarationSeparator = new char[] { ':' };

		/// <summary>
		/// Holds the CSS properties keyed by subclass and the custom declarations. The factory
		/// delegate is kept so InvalidateProperties can build a fresh Lazy from it.
		/// </summary>
		private Lazy<(Dictionary<string, List<StyleGraphNodeProperty>>, List<StyleGraphNodeProperty>)> propertiesInitializer;
		private Func<(Dictionary<string, List<StyleGraphNodeProperty>>, List<StyleGraphNodeProperty>)> initializerPropFunction;

		public NodeType Type { get; internal set; }
		public string Name { get; set; }
		public GxClassThemeStyle ThemeStyle { get; }
		public StyleGraph StyleGraph { get; internal set; }
		public bool IsExternal { get; internal set; }

		public List<StyleGraphNode> ResponsiveInstances { get; internal set; }
		public StyleGraphNode NonResponsiveInstance { get; internal set; }
		public bool IsResponsive { get { return RuleId != null; } }
		public string RuleId { get; internal set; }

		internal StyleGraphNode GetForRule(string ruleId)
		{
			// Linear search through the shared instance list. It returns null when no rule
			// matches, including when ruleId is null.
			StyleGraph.Synchronizer.BeginRead();
			try
			{
				foreach (var instance in ResponsiveInstances)
				{
					if (instance.RuleId.Equals(ruleId)) return instance;
				}

				return null;
			}
			finally { StyleGraph.Synchronizer.EndRead(); }
		}

		public List<StyleGraphReference> References
		{
			get
			{
				StyleGraph.Synchronizer.BeginRead();
				try
				{
					// Returns a copy made under the read lock, so callers can enumerate it while
					// handlers change ReferencesUnsafe.
					return new List<StyleGraphReference>(ReferencesUnsafe);
				}
				finally { StyleGraph.Synchronizer.EndRead(); }
			}
		}

		internal List<StyleGraphReference> ReferencesUnsafe { get; }
		/// <summary>
		/// Yields the references of the root ancestor first and this node's own references last. It
		/// takes no lock.
		/// </summary>
		internal IEnumerable<StyleGraphReference> ParentAndSelfReferences
		{
			get
			{
				if (Parent != null)
					foreach (var refrence in Parent.ParentAndSelfReferences)
						yield return refrence;
				foreach (var reference in ReferencesUnsafe)
					yield return reference;
			}
		}

		public Dictionary<string, List<StyleGraphNodeProperty>> Properties
		{
			get
			{
				// External nodes report null. The first access on other nodes runs
				// CreateProperties.
				return IsExternal ? null : propertiesInitializer.Value.Item1;
			}
		}

		public List<StyleGraphNodeProperty> CustomProperties
		{
			get
			{
				return IsExternal ? null : propertiesInitializer.Value.Item2;
			}
		}

		public void InvalidateProperties()
		{
			// Does nothing until the properties have been computed once.
			if (propertiesInitializer.IsValueCreated)
			{
				StyleGraph.Synchronizer.BeginUpdate();

				var oldPropertiesInitializer = propertiesInitializer;
				try
				{
					// The Lazy is swapped under the write lock. The old collections are emptied
					// afterwards, so code still holding the old dictionary or lists sees them
					// empty.
					propertiesInitializer = new Lazy<(Dictionary<string, List<StyleGraphNodeProperty>>, List<StyleGraphNodeProperty>)>(initializerPropFunction,
														   LazyThreadSafetyMode.ExecutionAndPublication);
				}
				finally
				{
					StyleGraph.Synchronizer.EndUpdate();
				}

				foreach (var item in oldPropertiesInitializer.Value.Item1.Values)
					item.Clear();
				oldPropertiesInitializer.Value.Item1.Clear();
				oldPropertiesInitializer.Value.Item2.Clear();
			}
		}

		private (Dictionary<string, List<StyleGraphNodeProperty>>, List<StyleGraphNodeProperty>) CreateProperties()
		{
			var style = this.ThemeStyle;
			var cssProperties = new Dictionary<string, List<StyleGraphNodeProperty>>();
			var customProperties = new List<StyleGraphNodeProperty>();

			var propertyOwner = (PropertyManager) style.GetPropertyOwner(null);

			foreach (var propDefinition in propertyOwner.GetPropertiesDefinitions())
			{

				string sendToCssFlag = string.Empty;
				// Only properties flagged SendToCss are emitted. The flag value is a
				// comma-separated list of subclass keys, where "", "All", "After", "Before" and
				// the marker "Pseudo" get special treatment below.
				if (!propDefinition.HasFlag("SendToCss", out sendToCssFlag))
					continue;

				string templateName;
				string[] subClasses = sendToCssFlag.Split(',');

				//Checking if there's a cssName to compose the property name, in other way compose it manually
				if (!propDefinition.HasFlag("CssName", out templateName))
				{
					// For example, "Hover_color" becomes "Hover-color". When the first subclass is
					// neither empty nor "All", the text up to the first dash is dropped, leaving
					// "color".
					templateName = propDefinition.Name.Replace('_', '-');
					if (!string.IsNullOrEmpty(subClasses[0]) && !subClasses[0].Equals("All", StringComparison.InvariantCultureIgnoreCase))
					{
						templateName = templateName.Substring(templateName.IndexOf('-') + 1);
					}
				}

				//collecting property info
				//----
				var stringType = typeof(string);
				Type serializationType = null;
				// A second, designer-specific value is computed only when the converter supports
				// CssStringDesigner.
				if (propDefinition.PropertyConverter.CanConvertTo(typeof(CssStringDesigner)))
				{
					serializationType = typeof(CssStringDesigner);
				}
				if (propDefinition.PropertyConverter.CanConvertTo(typeof(CssString)))
				{
					stringType = typeof(CssString);
				}

				var ctx = new TypeDescriptorContext(propertyOwner.GetPropertyDescriptor(propDefinition.Name), propertyOwner);

				string serializationValue = null;
				if (serializationType != null)
				{
					serializationValue = style.GetPropertyCssValue(ctx, propDefinition, serializationType)?.ToString();
				}
				var value = style.GetPropertyCssValue(ctx, propDefinition, stringType)?.ToString();
				//----

				if (!style.IsPropertySet(propDefinition.Name) || string.IsNullOrWhiteSpace(value))
					continue;

				// Created lazily once per property and the same instance is added to every
				// subclass list.
				StyleGraphNodeProperty cssPropDefinition = null;
				// The custom property holds free-form declarations. For example, 'a:1;b:"x;y"'
				// yields ("a","1") and ("b","\"x;y\"").
				if (propDefinition.Name == "customCssProperties")
				{

					foreach (string declaration in SplitSemicolonSeparatedValue(value.ToString()))
					{
						var (name, val) = SplitColonSeparetedProperty(declaration);
						customProperties.Add(new StyleGraphNodeProperty("customCssProperties", name, val));
					}
					continue;
				}

				for (int i = 0; i < subClasses.Length; i++)
				{
					string subClass = subClasses[i];

					// "Pseudo" is a marker in the flag list, not a subclass key.
					if (IsMetaData(subClass)) continue;

					if (!(IsPseudo(subClass) || style.IsPropertySet(propDefinition.Name) ||
							!IsInheritedProperty(subClass, style) || MustSerializeDefault(propDefinition)))
						continue;

					if (cssPropDefinition == null)
					{
						cssPropDefinition = new StyleGraphNodeProperty(propDefinition.Name, templateName, value);
						if (!string.IsNullOrWhiteSpace(serializationValue))
						{
							cssPropDefinition.DesignerValue = serializationValue;
						}
					}
					if (!cssProperties.ContainsKey(subClass))
						try
						{
							cssProperties[subClass] = new List<StyleGraphNodeProperty>();
						}
						catch { }

					// Keys are the raw flag entries, so "" and "All" become keys of their own.
					cssProperties[subClass].Add(cssPropDefinition);
				}
			}

			return (cssProperties, customProperties);
		}

		private bool IsInheritedProperty(string subClass, ThemeStyle themeStyle)
		{
			// True for a named subclass that is neither "All" nor a pseudo-element, or for any
			// style that has a parent.
			return (subClass != string.Empty && !subClass.Equals("All") && !IsPseudo(subClass)) || themeStyle.Parent != null;
		}

		private bool IsMetaData(string subClass)
		{
			return subClass.Equals("Pseudo", StringComparison.InvariantCultureIgnoreCase);
		}

		private bool IsPseudo(string subClass)
		{
			return subClass.Equals("After", StringComparison.InvariantCultureIgnoreCase) || subClass.Equals("Before", StringComparison.InvariantCultureIgnoreCase);
		}

		private static bool MustSerializeDefault(PropDefinition propDefinition)
		{
			return propDefinition.HasFlag("SendDefaultToCss");
		}


		internal static IEnumerable<string> SplitSemicolonSeparatedValue(string input)
		{
			// Splits on semicolons followed by an even number of double quotes up to the end,
			// meaning semicolons outside quoted text. Pieces are not trimmed.
			var regex = new Regex(";(?=(?:[^\"]*\"[^\"]*\")*[^\"]*$)", RegexOptions.Compiled);

			foreach (var declaration in regex.Split(input))
				//Skip empty values
				if (!string.IsNullOrWhiteSpace(declaration))
					yield return declaration;
		}

		internal static (string property, string value) SplitColonSeparetedProperty(string input)
		{
			// Requires at least one colon, otherwise pairs[1] throws. "content:a:b" yields
			// ("content", "a:b").
			var pairs = input.Split(declarationSeparator, 2);
			return (pairs[0], pairs[1]);
		}

		/// <summary>
		/// Changes to these properties never touch the graph.
		/// </summary>
		private static HashSet<string> ignoredProperties = new HashSet<string>()
		{
			"ThemeStyleDescription",
			"ThemeStyleCanRename",
			"ThemeStyleVisible",
			"ThemeElementEntityKey"
		};

		private void Style_PropertyValueChanged(object sender, PropertyValueChangedArgs e)
		{
			// Compares references, so an equal but newly allocated value still counts as a change.
			if (!ReferenceEquals(e.OldValue, e.Value))
			{
				if (ignoredProperties.Contains(e.Name))
					return;

				StyleGraph.Synchronizer.BeginUpdate();
				try
				{
					// Reference and rename updates happen only for nodes whose properties were
					// already computed.
					if (propertiesInitializer.IsValueCreated)
					{
						PropertyManager pm = (PropertyManager)ThemeStyle.GetPropertyOwner(null);
						PropDefinition pdef = pm.GetPropertyDefinition(e.Name);

						if (pdef.PropertyType.IsSubclassOf(typeof(ThemeClassReferenceList)))
						{

							// Only base nodes own references; a responsive node returns here
							// without adding one.
							if (IsResponsive) return;
							//Refrences

							StyleGraphReference oldReference = ReferencesUnsafe.Find(r => r.PropertyName.Equals(pdef.Name));

							if (oldReference != null)
							{
								// The old reference is dropped from both the target's referrer
								// list and this node's own list before the new one is added.
								StyleGraph.PropertyReferrers[oldReference.To].Remove(oldReference);
								ReferencesUnsafe.Remove(oldReference);
							}

							if (e.Value == null)
								return;

							bool defaultValue = pm.IsPropertyDefault(pdef.Name);

							// A default value creates a reference only on a root style.
							if (!(defaultValue) || (defaultValue && ThemeStyle.Parent == null))
							{
								// Only the first entry of the reference list is used.
								ThemeClassReference reference = (ThemeClassReference)((ThemeClassReferenceList)e.Value)[0];

								StyleGraphNode refNode;

								if (reference.IsMissingEntity)
								{
									// A reference to a missing entity is resolved by name,
									// otherwise by entity key.
									refNode = StyleGraph.NodesByName[reference.MissingEntityName];
								}
								else
								{
									refNode = StyleGraph.NodesForEntityKey[reference.EntityKey];
								}

								oldReference = new StyleGraphReference(pdef, this, refNode);

								StyleGraph.PropertyReferrers[refNode].Add(oldReference);
								ReferencesUnsafe.Add(oldReference);
							}
						}
						else if (e.Name.Equals("ThemeStyleName", StringComparison.InvariantCulture))
						{
							StyleGraphNode node = this.NonResponsiveInstance;
							//Update Name
							bool hasReferrers = StyleGraph.PropertyReferrers.ContainsKey(node);
							List<StyleGraphReference> referrers = null;
							if (hasReferrers)
							{
								referrers = StyleGraph.PropertyReferrers[node];
							}

							// Every responsive instance is removed from Nodes and re-added around
							// its rename so the collection is rebuilt with the new name.
							foreach (var instance in node.ResponsiveInstances)
							{
								StyleGraph.Nodes.Remove(instance);
								instance.Name = e.Value.ToString();
								StyleGraph.Nodes.Add(instance);
							}
							StyleGraph.NodesByName.Remove(node.Name);
							StyleGraph.Nodes.Remove(this);

							node.Name = e.Value.ToString();

							StyleGraph.Nodes.Add(this);
							StyleGraph.NodesByName[node.Name] = this;

							//update dependencies
							if (hasReferrers)
							{
								StyleGraph.PropertyReferrers[node] = referrers;
							}
						}
						else
						{
							//Properties
							this.InvalidateProperties();
						}

					}
					// Runs even when properties were never computed, since external status decides
					// whether properties exist at all.
					if (e.Name.Equals("ThemeStyleExternalClass", StringComparison.InvariantCulture))
					{
						var isExternal = ((ThemeStyle.GetPropertyOwner(null) as PropertyManager).GetPropertyValue<bool>("ThemeStyleExternalClass"));
						if (IsExternal != isExternal)
						{
							IsExternal = isExternal;

							//IsExternal is only a property of the base style instance (RuleId is null)->Update responsive children
							foreach (var ri in ResponsiveInstances)
								ri.IsExternal = IsExternal;

							//invalidate all descendants
							foreach (var ch in this.Descendats)
							{
								// Both the descendants and their responsive instances must
								// recompute, so that their CSS reflects the changed external
								// status.
								ch.InvalidateProperties();
								foreach (var res in ch.ResponsiveInstances)
									res.InvalidateProperties();
							}

							return;
						}
					}
				}
				finally { StyleGraph.Synchronizer.EndUpdate(); }
			}
		}

		/// <summary>
		/// None suppresses all output. Serialization emits the node's own selector. Any other value
		/// emits no own selector but still walks descendants and referrers.
		/// </summary>
		internal NodeSerializationMark SerializationMark { get; set; }

		public string GetCssRule(bool includeReferrers = true, string prefix = "", string suffix = "")
		{
			StyleGraph.Synchronizer.BeginRead();
			try
			{
				if (SerializationMark == NodeSerializationMark.None)
					return null;

				StringBuilder stringBuilder = new StringBuilder();
				LinkedList<string[]> composedTemplates = new LinkedList<string[]>();
				// Despite its name, this flag means "one selector already written", so ", " goes
				// before every selector after the first. For example, ".a" and ".b" become ".a,
				// .b".
				bool first = false;
				foreach (var selector in GetCssRuleSelectorsRecursive(composedTemplates, new HashSet<StyleGraphNode>(), includeReferrers, true, true).Distinct())
				{
					if (first) stringBuilder.Append(", ");
					first = true;
					stringBuilder.Append(prefix + selector + suffix);
				}

				return stringBuilder.ToString();
			}
			finally
			{
				StyleGraph.Synchronizer.EndRead();
			}
		}


		public IEnumerable<string> GetCssRuleEnumerable(bool includeReferrers = true, string prefix = "", string suffix = "")
		{
			StyleGraph.Synchronizer.BeginRead();
			try
			{
				LinkedList<string[]> composedTemplates = new LinkedList<string[]>();
				// Unlike GetCssRule, a node marked None yields an empty sequence here rather than
				// null.
				return GetCssRuleSelectorsRecursive(composedTemplates, new HashSet<StyleGraphNode>(), includeReferrers, true, true).Distinct().Select(selector => prefix + selector + suffix);
			}
			finally
			{
				StyleGraph.Synchronizer.EndRead();
			}
		}

		private IEnumerable<string> GetCssRuleSelectorsRecursive(LinkedList<string[]> composedTemplates, HashSet<StyleGraphNode> processedDescendants, bool includeReferrers, bool includeDescendants = true, bool isDirectReference = false)
		{

			if (SerializationMark == NodeSerializationMark.None) yield break;
			if (SerializationMark == NodeSerializationMark.Serialization)
			{
				foreach (var item in ApplyTemplates(Name, composedTemplates))
				{
					yield return item;
				}
			}

			//Descendats
			//=============
			if (processedDescendants.Contains(this))
				yield break;

			// The visited set stops a node from being expanded twice within one walk.
			processedDescendants.Add(this);

			if (includeDescendants)
			{
				// Descendats is already transitive, so each descendant is expanded with
				// includeDescendants false to avoid listing deeper nodes twice.
				foreach (var descendant in Descendats)
				{
					foreach (var item in descendant.GetCssRuleSelectorsRecursive(composedTemplates, processedDescendants, includeReferrers, false))
					{
						yield return item;
					}
				}
			}
			//=============

			if (!IsResponsive)
			{
				//Referrers
				//=============
				if (includeReferrers)
				{
					if (StyleGraph.PropertyReferrers.ContainsKey(this))
					{
						foreach (StyleGraphReference reference in StyleGraph.PropertyReferrers[this])
						{
							// The reference's templates go to the front and are applied first,
							// closest to the class name. Templates pushed by outer referrers wrap
							// around them, and the entry is popped at the end of each iteration.
							composedTemplates.AddFirst(reference.Templates);

							// A self-reference applies the templates to this node's own name
							// instead of recursing.
							if (reference.IsLoop)
							{
								foreach (var item in ApplyTemplates(Name, composedTemplates))
								{
									yield return item;
								}
							}
							else if (reference.Composable && (reference.CrossBaseClassBoundary || isDirectReference))
							{
								// The updated flag also governs the later references handled in
								// this loop.
								isDirectReference = reference.CrossBaseClassBoundary;

								foreach (var item in reference.From.GetCssRuleSelectorsRecursive(composedTemplates, new HashSet<StyleGraphNode>(), includeDescendants, true))
								{
									yield return item;
								}
							}
							else
							{
								// Non-composable references emit the referrer's own selector under
								// the current templates.
								if (reference.From.SerializationMark == NodeSerializationMark.Serialization)
								{
									foreach (var item in ApplyTemplates(reference.From.Name, composedTemplates)) yield return item;
								}
								foreach (var item in reference.From.Descendats)
								{
									if (item.SerializationMark == NodeSerializationMark.Serialization)
									{
										foreach (var s in ApplyTemplates(Name, composedTemplates)) yield return s;
									}
								}
							}
							composedTemplates.RemoveFirst();
						}
					}
				}
				//=============
			}
		}

		private IEnumerable<string> ApplyTemplates(string name, LinkedList<string[]> composedTemplates)
		{
			List<string> result = new List<string>();
			LinkedListNode<string[]> currentTemplates = composedTemplates.First;

			// Each level is a set of format strings with {0}, and every combination is produced.
			// For example, with ".btn", first ["{0}:hover"] and next ["div {0}","p {0}"], the
			// result is "div .btn:hover" and "p .btn:hover".
			ApplyTemplatesRecursive("." + name, currentTemplates, result);

			return result;

		}

		private void ApplyTemplatesRecursive(string intermediateResult, LinkedListNode<string[]> currentTemplates, List<string> results)
		{
			if (currentTemplates == null)
			{
				results.Add(intermediateResult);
				return;
			}

			foreach (var template in currentTemplates.Value)
			{
				ApplyTemplatesRecursive(string.Format(template, intermediateResult), currentTemplates.Next, results);
			}
		}

		public List<StyleGraphNode> Children { get; internal set; }
		public StyleGraphNode Parent { get; internal set; }

		internal IEnumerable<StyleGraphNode> Descendats
		{
			// Depth-first pre-order: each child comes before its own descendants.
			get
			{
				foreach (var child in Children)
				{
					yield return child;
					foreach (var descendat in child.Descendats)
					{
						yield return descendat;
					}
				}
			}
		}

		internal StyleGraphNode(NodeType type, string ruleId, GxClassThemeStyle style, bool isExternal)
		{
			this.Type = type;
			this.RuleId = ruleId;
			this.Name = style.Name;

			this.ReferencesUnsafe = new List<StyleGraphReference>();
			this.Children = new List<StyleGraphNode>();

			this.ThemeStyle = style;
			this.IsExternal = isExternal;

			// The factory is kept so InvalidateProperties can create a new Lazy.
			this.initializerPropFunction = () => { return CreateProperties(); };
			this.propertiesInitializer = new Lazy<(Dictionary<string, List<StyleGraphNodeProperty>>, List<StyleGraphNodeProperty>)>(initializerPropFunction,
													   LazyThreadSafetyMode.ExecutionAndPublication);

			this.SerializationMark = NodeSerializationMark.Serialization;

			// Event subscriptions start as soon as the node is constructed.
			StartTrackingThemePropertyChanges();
			StartTrackingChildren();
		}

		internal void StartTrackingThemePropertyChanges()
		{
			ThemeStyle.PropertyValueChanged += Style_PropertyValueChanged;
		}

		internal void StopTrackingThemePropertyChanges()
		{
			ThemeStyle.PropertyValueChanged -= Style_PropertyValueChanged;
		}

		internal void StartTrackingChildren()
		{
			// Only base nodes react to nested styles being added or removed, so one insert or
			// remove happens per style rather than per rule.
			if (!IsResponsive)
			{
				ThemeStyle.Styles.ItemAdded += Styles_ItemAdded;
				ThemeStyle.Styles.ItemRemoved += Styles_ItemRemoved;
			}
		}

		internal void StopTrackingChildren()
		{
			if (!IsResponsive)
			{
				ThemeStyle.Styles.ItemAdded -= Styles_ItemAdded;
				ThemeStyle.Styles.ItemRemoved -= Styles_ItemRemoved;
			}
		}
	
		private void Styles_ItemAdded(object sender, CollectionItemEventArgs<ThemeStyle> e)
		{
			StyleGraph.InsertStyle(e.Data);
		}

		private void Styles_ItemRemoved(object sender, CollectionItemEventArgs<ThemeStyle> e)
		{
			StyleGraph.RemoveStyle(e.Data);
		}
		
		public bool Equals(StyleGraphNode node)
		{
			//Themes belongs to the same KB and generation is atomic, so the keys are unique
			if (ThemeStyle.Entity != null && node.ThemeStyle.Entity != null)
			{
				if(this.ThemeStyle.Entity.Key.Equals(node.ThemeStyle.Entity.Key) && RuleId == node.RuleId)
				{
					return true;
				}
			}
			else if(this.Name.Equals(node.Name) && RuleId == node.RuleId)
			{
				return true;
			}
			return false;
		}

		public override bool Equals(object obj)
		{
			if (obj == null || GetType() != obj.GetType())
			{
				return false;
			}

			return Equals((StyleGraphNode)obj);
		}

		public override int GetHashCode()
		{
			// Hashes by entity key, or by style name when there is no entity, combined with the
			// rule id.
			var result = (ThemeStyle.Entity?.Key.GetHashCode() ?? ThemeStyle.Name.GetHashCode())
				^ (RuleId?.GetHashCode() ?? 0);
			
			return result;
		}
	}

	public class StyleGraphNodeProperty
	{
		public string ID { get; set; }
		public string Name { get; set; }
		private string m_designerValue;
		public string DesignerValue {
			get{
				// Falls back to Value until a designer value is assigned.
				return m_designerValue == null ? Value : m_designerValue;

			}
			set{
				m_designerValue = value;
			}
		}
		public string Value { get; set; }

		public StyleGraphNodeProperty(string id, string name, string value)
		{
			ID = id;
			Name = name;
			Value = value;
		}
	}

	public class StyleGraphReference : IEquatable<StyleGraphReference>
    {
        public StyleGraphNode From { get; set; }
        public StyleGraphNode To { get; set; }
        public string PropertyName { get; set; }
        /// <summary>
        /// True when the two styles report different base class names.
        /// </summary>
        public bool CrossBaseClassBoundary => From.ThemeStyle.BaseClassName != To.ThemeStyle.BaseClassName;
        public bool IsLoop => From.Equals(To);
		
        internal string[] Templates { get; set; }
        internal bool Composable { get; set; }


        internal StyleGraphReference(PropDefinition propDefinition, StyleGraphNode from, StyleGraphNode to)
        {
            string templates;
            // Without the CssSelectorTemplate flag, Templates is a single empty string, and
            // applying it formats the selector to "".
            if (!propDefinition.HasFlag("CssSelectorTemplate", out templates))
                templates = string.Empty;
            string composable;
            if (!propDefinition.HasFlag("CssSelectorComposable", out composable))
                composable = string.Empty;

            this.From = from;
            this.To = to;
            this.PropertyName = propDefinition.Name;
            this.Templates = templates.Split(',');
            // Composable unless the flag reads "false" in any casing, so a missing flag means
            // composable.
            this.Composable = !composable.Equals("false", StringComparison.InvariantCultureIgnoreCase);
        }

        public override bool Equals(object obj)
        {
            if (obj == null || this.GetType() != obj.GetType())
            {
                return false;
            }

            return this.Equals((StyleGraphReference) obj);
        }

        public override int GetHashCode()
        {
            return this.PropertyName.GetHashCode() ^ this.From.GetHashCode() ^ this.To.GetHashCode();
        }

        public bool Equals(StyleGraphReference other)
        {
            return
                other != null &&
                this.PropertyName.Equals(other.PropertyName) &&
                this.From.Equals(other.From) &&
                this.To.Equals(other.To);
        }
    }
}
