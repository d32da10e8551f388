/*
 * Converts an HTML web form into a layout made of pattern instance elements. ConvertFromHtml loads
 * the layout panel, builds a tree of web tags from the HTML form, and hands it to ConvertWebTag.
 * ConvertWebTag picks an action from the static s_Map by tag type, and that action adds elements
 * under a parent. Most actions call ConvertWebTag again on the tag's children, so the conversion
 * is a recursive walk. Each action uses a list of IProp objects to copy or set attributes on the
 * element it creates. Controls without a name get one from the caller's set of used lowercase
 * names, and then the panel is saved.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using System.Xml;
using Jalnora.Common.Controls.ToolStrip;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Parts.WebForm;
using Jalnora.Elderen.Common.Services;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Packages.Patterns.Specification;
using Jalnora.Elderen.Common;

namespace Jalnora.Patterns.WorkWithDevices
{
	public class WebLayoutConverter
	{
		/// <summary>
		/// Moves one value from an HTML tag onto a new layout element. HtmlPropertyName is null
		/// when the value does not come from a named tag property. Convert.Do uses a non-null name
		/// to skip that property in its generic copy step, so it is not copied a second time.
		/// </summary>
		interface IProp
		{
			void Set(PatternInstanceElement element, IWebTag tag);
			string HtmlPropertyName { get; }
			string LayoutPropertyName { get; }
		}

		/// <summary>
		/// Copies a tag property under a new name. If Convert is given, it reshapes the raw value
		/// first, for example a bool ReadOnly becomes the string "True" or "False".
		/// </summary>
		class TransferProp : IProp
		{
			public string HtmlName, LayoutName;
			public System.Func<object, object> Convert;

			public TransferProp(string htmlName, string layoutName)
				: this(htmlName, layoutName, null)
			{
			}
			public TransferProp(string htmlName, string layoutName, System.Func<object, object> convert)
			{
				HtmlName = htmlName;
				LayoutName = layoutName;
				Convert = convert;
			}
			public void Set(PatternInstanceElement element, IWebTag tag)
			{
				// A null value means the tag has nothing to transfer, so the element attribute is
				// left unset.
				object value = tag.Properties.GetPropertyValue(HtmlName);
				if (value != null)
					element.Attributes.SetPropertyValue(LayoutName, Convert == null ? value : Convert(value));
			}
			public string HtmlPropertyName { get { return HtmlName; } }
			public string LayoutPropertyName { get { return LayoutName; } }
		}

		/// <summary>
		/// Reads the tag property as a string and parses it into the type the layout property
		/// expects. This is used where the raw objects on the two sides do not match.
		/// </summary>
		class TransferPropAsString : IProp
		{
			string m_HtmlName;
			string m_LayoutName;

			public TransferPropAsString(string htmlName, string layoutName)
			{
				m_HtmlName = htmlName;
				m_LayoutName = layoutName;
			}
			public void Set(PatternInstanceElement element, IWebTag tag)
			{
				string value = tag.Properties.GetPropertyValueString(m_HtmlName);
				if (value != null)
				{
					// The element's own attribute definition parses the text, so the stored value
					// has the layout property's type.
					object valueTypedObject = element.Attributes.GetPropertyValueFromString(m_LayoutName, value);
					element.Attributes.SetPropertyValue(m_LayoutName, valueTypedObject);
				}
			}

			public string HtmlPropertyName { get { return m_HtmlName; } }
			public string LayoutPropertyName { get { return m_LayoutName; } }
		}

		/// <summary>
		/// Uses the tag node's inner text, not a named property, as the value. Empty text leaves
		/// the attribute unset.
		/// </summary>
		class TransferText : IProp
		{
			string m_LayoutName;

			public TransferText(string layoutName)
			{
				m_LayoutName = layoutName;
			}
			public void Set(PatternInstanceElement element, IWebTag tag)
			{
				string text = tag.Node.InnerText;
				if (!string.IsNullOrEmpty(text))
					element.Attributes.SetPropertyValue(m_LayoutName, text);
			}
			public string HtmlPropertyName { get { return null; } }
			public string LayoutPropertyName { get { return m_LayoutName; } }
		}

		/// <summary>
		/// Sets a fixed value without reading the tag. Its HtmlPropertyName is null, so it never
		/// stops a same-named tag property from being copied by the generic step in Convert.Do.
		/// </summary>
		class SetProp : IProp
		{
			private string m_LayoutName;
			private object m_Value;

			public SetProp(string layoutName, object value)
			{
				m_LayoutName = layoutName;
				m_Value = value;
			}
			public void Set(PatternInstanceElement element, IWebTag tag)
			{
				element.Attributes.SetPropertyValue(m_LayoutName, m_Value);
			}
			public string HtmlPropertyName { get { return null; } }
			public string LayoutPropertyName { get { return m_LayoutName; } }
		}

		/// <summary>
		/// Leaves out the listed property names when the tag's properties are serialized, and
		/// defers to the base filter for every other name.
		/// </summary>
		class UserControlFilter : Jalnora.Patterns.WorkWithDevices.Editor.AttributeControlProperties.UserControlFilter
		{
			string[] m_FilterProp;

			public UserControlFilter(PropertiesObject po, string[] filterProp) : base(po)
			{
				m_FilterProp = filterProp;
			}
			public override bool ShouldSerialize(System.ComponentModel.PropertyDescriptor pd, IPropertyBag bag)
			{
				if (m_FilterProp.Contains(pd.Name))
					return false;
				return base.ShouldSerialize(pd, bag);
			}
		}
		/// <summary>
		/// Stores the tag's remaining properties as one XML string on the element. The properties
		/// listed in the filter are left out because other IProp entries for the same tag already
		/// transfer them.
		/// </summary>
		class UserControlProp : IProp
		{
			private string m_LayoutName;
			private string[] m_FilterProp;

			public UserControlProp(string layoutName, string[] filterProp)
			{
				m_LayoutName = layoutName;
				m_FilterProp = filterProp;
			}
			public void Set(PatternInstanceElement element, IWebTag tag)
			{
				StringBuilder sb = new StringBuilder();
				using (XmlTextWriter writer = new XmlTextWriter(new StringWriter(sb)))
				{
					tag.Properties.SerializeToXml<StringStorage>(writer, new SerializerVisitor(new UserControlFilter(tag.Properties, m_FilterProp)));
				}
				// The text "<Properties />" is what an empty property set serializes to, so
				// nothing is stored in that case. The comparison is exact, so any other formatting
				// of an empty set would still be stored.
				if(sb.ToString()!="<Properties />")
					element.Attributes.SetPropertyValue(m_LayoutName, sb.ToString());
			}
			public string HtmlPropertyName { get { return null; } }
			public string LayoutPropertyName { get { return m_LayoutName; } }
		}

		/// <summary>
		/// Do converts a tag subtree under a parent element and returns whether it handled it;
		/// Composite uses that result to try the next action. IsValid tells CountValidChildren
		/// whether the subtree would produce any output.
		/// </summary>
		interface ITagAction
		{
			bool Do(PatternInstanceElement parentElement, Tree<IWebTag> tree);
			bool IsValid(Tree<IWebTag> tree);
		}

		/// <summary>
		/// Tries each action in order and stops at the first whose Do returns true. For a Row,
		/// ConvertAttributeRow runs first and returns false when the row does not fit its pattern,
		/// and then the plain row conversion runs.
		/// </summary>
		class Composite : ITagAction
		{
			ITagAction[] m_Actions;

			public Composite(params ITagAction[] actions)
			{
				m_Actions = actions;
			}
			public bool Do(PatternInstanceElement parentElement, Tree<IWebTag> tree)
			{
				return m_Actions.Any((action) => action.Do(parentElement, tree));
			}
			public bool IsValid(Tree<IWebTag> tree)
			{
				return m_Actions.Any((action) => action.IsValid(tree));
			}
		}

		/// <summary>
		/// Generic conversion: it adds one child element with a fixed name, fills its attributes,
		/// and may convert the tag's children beneath it. The one-argument constructor is recursive
		/// and has no properties. The constructor that takes only a name and properties is not
		/// recursive.
		/// </summary>
		class Convert : ITagAction
		{
			private string m_ChildName;
			private string m_TableChildName;
			private bool m_Recursive;
			private IProp[] m_Properties;

			public Convert(string childName)
				: this(childName, true, null)
			{
			}
			public Convert(string childName, IProp[] properties)
				: this(childName, false, null, properties)
			{
			}
			public Convert(string childName, bool recursive, IProp[] properties)
				: this(childName, recursive, null, properties)
			{
			}
			public Convert(string childName, bool recursive, string tableChildName, IProp[] properties)
			{
				m_ChildName = childName;
				m_TableChildName = tableChildName;
				m_Recursive = recursive;
				m_Properties = properties;
			}
			/// <summary>
			/// Returns true in every case, so in a Composite no action listed after a Convert ever
			/// runs.
			/// </summary>
			public virtual bool Do(PatternInstanceElement parentElement, Tree<IWebTag> tree)
			{
				PatternInstanceElement element = parentElement.Children.AddNewElement(m_ChildName);
				if (m_Properties != null)
				{
					// Remembers which tag properties were mapped explicitly, so the generic copy
					// below does not overwrite them with their raw values.
					HashSet<string> explicitHtmlNames = new HashSet<string>();
					IWebTag tag = tree.Root;
					foreach (IProp prop in m_Properties)
					{
						prop.Set(element, tag);
						if (prop.HtmlPropertyName != null)
							explicitHtmlNames.Add(prop.HtmlPropertyName);
					}
					// Any custom property the new element's specification defines is copied
					// straight from the tag under the same name when the tag holds a non-default
					// value. This step only runs when m_Properties is not null.
					foreach (PropDefinition propDefinition in element.Specification.CustomPropertyDefinition.Properties)
					{
						if (!tag.Properties.IsPropertyDefault(propDefinition.Name) && !explicitHtmlNames.Contains(propDefinition.Name))
						{
							object valueTypedObject = tag.Properties.GetPropertyValue(propDefinition.Name);
							element.Attributes.SetPropertyValue(propDefinition.Name, valueTypedObject);
						}
					}
				}
				if (m_Recursive && tree.Children != null)
				{
					// With a table child name, children go into the element's first existing
					// child, or into a new child with that name. For example, a group's children
					// land in a responsive "table" inside the group.
					if (m_TableChildName != null)
					{
						if (element.Children.Count > 0)
							element = element.Children[0];
						else
							element = element.Children.AddNewElement(m_TableChildName);
						element.Attributes.SetPropertyValue("tableType", "Responsive"); // All tables converted to Layout are responsive (it's the new default)
					}
					else if (tree.Root.Type == WebTagType.Cell && CountValidChildren(tree) > 1)
					{
						// A cell with two or more children that produce output, such as a text and
						// a data field, gets its own table to hold them. A cell with one such
						// child converts straight into the cell.
						element = element.Children.AddNewElement("table");
						element.Attributes.SetPropertyValue("tableType", "Responsive"); // All tables converted to Layout are responsive (it's the new default)
					}
					foreach (Tree<IWebTag> t in tree.Children)
						ConvertWebTag(element, t);
				}
				return true;
			}
			public bool IsValid(Tree<IWebTag> tree)
			{
				return true;
			}
		}

		/// <summary>
		/// Same as Convert, except that it first makes sure the parent is a cell-like element,
		/// creating a row, cell or item as needed, so a control is never placed directly in a table
		/// or section.
		/// </summary>
		class ConvertCell : Convert
		{
			public ConvertCell(string childName)
				: this(childName, false, null, null)
			{
			}
			public ConvertCell(string childName, IProp[] properties)
				: this(childName, false, null, properties)
			{
			}
			public ConvertCell(string childName, bool recursive, IProp[] properties)
				: this(childName, recursive, null, properties)
			{
			}
			public ConvertCell(string childName, bool recursive, string tableChildName, IProp[] properties)
				: base(childName, recursive, tableChildName, properties)
			{
			}
			/// <summary>
			/// The checks run in sequence, so an element added by one check can be matched by the
			/// next. For example, if the row added under a table has type LayoutTableRow, a cell is
			/// then added under that row.
			/// </summary>
			public static PatternInstanceElement EnsureCell(PatternInstanceElement parentElement)
			{
				if (parentElement.Type == "LayoutTable")
				{
					parentElement = parentElement.Children.AddNewElement("row");
				}
				if (parentElement.Type == "LayoutTableRow")
				{
					parentElement = parentElement.Children.AddNewElement("cell");
				}
				if (parentElement.Type == "LayoutSection")
				{
					parentElement = parentElement.Children.AddNewElement("item");
				}
				return parentElement;
			}
			/// <summary>
			/// Returns a cell that has no children yet. If the cell found already holds content, it
			/// adds a sibling of the same kind under the same parent, so each control gets its own
			/// cell.
			/// </summary>
			public static PatternInstanceElement EnsureEmptyCell(PatternInstanceElement parentElement)
			{
				parentElement = EnsureCell(parentElement);
				if (parentElement.Children.Count > 0)
				{
					parentElement = parentElement.Parent.Children.AddNewElement(parentElement.ChildSpecification.Name);
				}
				return parentElement;
			}
			public override bool Do(PatternInstanceElement parentElement, Tree<IWebTag> tree)
			{
				parentElement = EnsureCell(parentElement);
				return base.Do(parentElement, tree);
			}
		}

		/// <summary>
		/// Turns a tag that refers to a user control into a control element, provided the control
		/// definition can be found in the model. When the id is empty or unknown, nothing is added,
		/// but Do still returns true.
		/// </summary>
		class ConvertUserControl : ITagAction
		{
			private string m_ChildName;

			public ConvertUserControl(string childName)
			{
				m_ChildName = childName;
			}
			public bool Do(PatternInstanceElement parentElement, Tree<IWebTag> tree)
			{
				IWebTag tag = tree.Root;
				if (!string.IsNullOrEmpty(tag.UserControlId))
				{
					ControlDefinition controlDefinition = CalroRaServices.UserControlsManager.GetDefinition(parentElement.Instance.Model, tag.UserControlId);
					if (controlDefinition != null)
					{
						// The definition's ControlInfoId is passed as a string when the element is
						// created and is also stored in gxControlType.
						PatternInstanceElement element = ConvertCell.EnsureEmptyCell(parentElement).Children.AddNewElement(m_ChildName, null, controlDefinition.ControlInfoId.ToString());
						element.Attributes.SetPropertyValue("gxControlType", controlDefinition.ControlInfoId);
						// Unlike Convert, this copies every non-default property from the tag's
						// own definitions, not only the ones the element's specification defines.
						PropDefinitions propertiesDefinition = tag.Properties.GetPropertiesDefinition();
						foreach (PropDefinition propDefinition in propertiesDefinition)
						{
							if (!tag.Properties.IsPropertyDefault(propDefinition.Name))
							{
								object valueTypedObject = tag.Properties.GetPropertyValue(propDefinition.Name);
								element.Attributes.SetPropertyValue(propDefinition.Name, valueTypedObject);
							}
						}
					}
				}
				return true;
			}
			public bool IsValid(Tree<IWebTag> tree)
			{
				return true;
			}
		}


		/// <summary>
		/// Chooses an action by the tag's lowercased HTML node name, not by tag type. A name with
		/// no entry falls back to Ignore.Warning.
		/// </summary>
		class ConvertSplit : ITagAction
		{
			IDictionary<string, ITagAction> m_Map;

			public ConvertSplit(IDictionary<string, ITagAction> map)
			{
				m_Map = map;
			}
			public bool Do(PatternInstanceElement parentElement, Tree<IWebTag> tree)
			{
				ITagAction action;
				if (!m_Map.TryGetValue(tree.Root.Node.Name.ToLower(), out action))
					action = Ignore.Warning;
				return action.Do(parentElement, tree);
			}
			public bool IsValid(Tree<IWebTag> tree)
			{
				ITagAction action;
				// A node name that has no entry counts as valid, even though Do would only log a
				// warning and convert its children.
				return !m_Map.TryGetValue(tree.Root.Node.Name.ToLower(), out action) || action.IsValid(tree);
			}
		}

		/// <summary>
		/// Used for paragraph nodes. Under a table it opens a new row for the paragraph's children;
		/// under any other parent the children are converted in place. A paragraph with no children
		/// adds nothing.
		/// </summary>
		class ConvertAddRow : ITagAction
		{
			public bool Do(PatternInstanceElement parentElement, Tree<IWebTag> tree)
			{
				if (tree.Children != null)
				{
					if (parentElement.Type == "LayoutTable")
						parentElement = parentElement.Children.AddNewElement("row");
					foreach (Tree<IWebTag> t in tree.Children)
						ConvertWebTag(parentElement, t);
				}
				return true;
			}
			public bool IsValid(Tree<IWebTag> tree)
			{
				return true;
			}
		}

		/// <summary>
		/// Handles tags of unknown type. A tag with children is dropped with a warning and its
		/// children are converted under the same parent. A leaf with visible text becomes a
		/// textblock in its own empty cell. A whitespace-only leaf produces nothing, which matches
		/// IsValid.
		/// </summary>
		class ConvertText : ITagAction
		{
			public bool Do(PatternInstanceElement parentElement, Tree<IWebTag> tree)
			{
				if (tree.Children != null)
				{
					Ignore.ShowMessage(tree.Root);
					foreach (Tree<IWebTag> t in tree.Children)
						ConvertWebTag(parentElement, t);
				}
				else if (!string.IsNullOrWhiteSpace(tree.Root.Node.InnerText))
				{
					ConvertCell.EnsureEmptyCell(parentElement)
						.Children.AddNewElement("textblock")
						.Attributes.SetPropertyValue("caption", tree.Root.Node.InnerText);
				}
				return true;
			}
			public bool IsValid(Tree<IWebTag> tree)
			{
				return tree.Children != null || !string.IsNullOrWhiteSpace(tree.Root.Node.InnerText);
			}
		}

		/// <summary>
		/// Drops the tag itself. Whether a warning is logged and whether the children are still
		/// converted depends on which shared instance is used.
		/// </summary>
		class Ignore : ITagAction
		{
			string[] m_IgnoreNodeNames;

			public Ignore(params string[] ignoreNodeNames)
			{
				m_IgnoreNodeNames = ignoreNodeNames;
			}
			public bool Do(PatternInstanceElement parentElement, Tree<IWebTag> tree)
			{
				// An empty name list turns the warning off. Warning holds the single name "", so
				// every node whose lowercased name is not "" gets a warning.
				if (m_IgnoreNodeNames.Length != 0 && !m_IgnoreNodeNames.Contains(tree.Root.Node.Name.ToLower()))
					ShowMessage(tree.Root);
				// Skip is compared by reference. All is created the same way but is a different
				// object, so All still converts the children while Skip drops the whole subtree.
				if (tree.Children != null && this != Skip)
				{
					foreach (Tree<IWebTag> t in tree.Children)
						ConvertWebTag(parentElement, t);
				}
				return true;
			}
			public bool IsValid(Tree<IWebTag> tree)
			{
				return true;
			}
			internal static void ShowMessage(IWebTag tag)
			{
				CommonServices.Output.AddWarningLine(string.Format("{0} Ignored <{1}>", tag.Type, tag.Node.Name));
			}

			public static ITagAction All = new Ignore();
			public static ITagAction Warning = new Ignore("");
			public static ITagAction Skip = new Ignore();
		}

		/// <summary>
		/// Merges a label cell and a data cell in the same row into one data field that carries the
		/// label text. Its IsValid is false, so it never counts as valid on its own; as part of the
		/// Row composite it is paired with a Convert that is valid.
		/// </summary>
		class ConvertAttributeRow : ITagAction
		{
			public bool Do(PatternInstanceElement parentElement, Tree<IWebTag> tree)
			{
				// The row must have exactly two children. The first must hold exactly one Text tag
				// and the second exactly one Data tag. Any other shape returns false, so the
				// Composite moves on to the plain row conversion.
				if (tree.Children != null && tree.Children.Count == 2 &&
					tree.Children[0].Children != null && tree.Children[0].Children.Count == 1 &&
					tree.Children[0].Children[0].Root.Type == WebTagType.Text &&
					tree.Children[1].Children != null && tree.Children[1].Children.Count == 1 &&
					tree.Children[1].Children[0].Root.Type == WebTagType.Data)
				{
					PatternInstanceElement rowElem = parentElement.Children.AddNewElement("row");
					// Only the data cell is converted. The text cell is never converted on its
					// own, so its caption survives only as the label set below. If the caption is
					// empty, the text is lost.
					ConvertWebTag(rowElem, tree.Children[1]);
					// Looks for the single element created inside the single cell. The Data entry
					// in s_Map sets labelPosition to None, and that is cleared here before the
					// caption is applied.
					if (rowElem.Children.Count == 1 && rowElem.Children[0].Children.Count == 1)
					{
						PatternInstanceElement element = rowElem.Children[0].Children[0];
						string caption = tree.Children[0].Children[0].Root.Properties.GetPropertyValueString("CaptionExpression");
						if (!string.IsNullOrEmpty(caption))
						{
							element.Attributes.ResetProperty("labelPosition"); // Remove default value "None". Leftmost is now the default
							element.Attributes.SetPropertyValue("labelCaption", caption);
						}
					}
					return true;
				}
				return false;
			}
			public bool IsValid(Tree<IWebTag> tree)
			{
				return false;
			}
		}

		/// <summary>
		/// Maps each tag type to its action. Entries that use Convert instead of ConvertCell, such
		/// as Item, Cell and Row, add their element directly under the given parent. Types with no
		/// entry fall back to Ignore.Warning in ConvertWebTag. Form tags are split again by HTML
		/// node name, where a "legend" is skipped together with everything under it.
		/// </summary>
		static IDictionary<WebTagType, ITagAction> s_Map = new Dictionary<WebTagType, ITagAction>
		{
			{ WebTagType.Data, new ConvertCell("data", new IProp[] {
				new TransferProp("AttID", "attribute", (attVarRef) => ControlAttVarReference.FromAttributeVariableReference((AttributeVariableReference)attVarRef)),
				new TransferPropAsString("FieldSpecifier", "fieldSpecifier"),
				new SetProp("labelPosition", "None"),
				new TransferProp("ControlName", "controlName"),
				new TransferProp("ReadOnly", "readonly", (r) => (bool)r ? "True" : "False"),
				new TransferProp("Class", "class", ConvertClass),
				new TransferProp("invitemsg", "inviteMessage"),
				new TransferProp("ReturnOnClick", "ReturnOnClick"),
				new UserControlProp("WebUserControlProperties", new string[] { "GxObjClass", "ControlName", "AttID", "FieldSpecifier", "ReadOnly", "Class", "invitemsg", "ReturnOnClick" })
			})},
			{ WebTagType.Action, new ConvertCell("action", new IProp[] {
				new TransferProp("ControlName", "controlName"),
				new TransferPropAsString("CaptionExpression", "caption"),
				new TransferProp("Event", "onClickEvent"),
				new TransferProp("Class", "class", ConvertClass)
			})},
			{ WebTagType.Image, new ConvertCell("image", new IProp[] {
				new TransferProp("id", "controlName"),
				new TransferProp("imagereference", "imageReference"),
				new TransferProp("classref", "class", ConvertClass)
			})},
			{ WebTagType.Text, new ConvertCell("textblock", new IProp[] {
				new TransferProp("id", "controlName"),
				new TransferPropAsString("CaptionExpression", "caption"),
				new TransferProp("Class", "class", ConvertClass)
			})},
			{ WebTagType.ErrorViewer, new ConvertCell("errorviewer", new IProp[] {
				new TransferProp("ControlName", "controlName"),
				new TransferProp("Class", "class", ConvertClass)
			})},
			{ WebTagType.Group, new ConvertCell("group", true, "table", new IProp[] {
				new TransferProp("id", "controlName"),
				new TransferPropAsString("CaptionExpression", "caption"),
				new TransferProp("classref", "class", ConvertClass)
			})},
			{ WebTagType.Component, new ConvertCell("component", new IProp[] {
				new TransferProp("ControlName", "controlName"),
				new TransferProp("Object", "webObject"),
				new TransferProp("Params", "parameters"),
			})},
			{ WebTagType.ContentHolder, new ConvertCell("contentholder", new IProp[] {
				new TransferProp("ControlName", "controlName")
			})},
			{ WebTagType.EmbeddedObject, new ConvertCell("embeddedpage", new IProp[] {
				new TransferProp("ControlName", "controlName")
			})},
			{ WebTagType.Hyperlink, new ConvertCell("hyperlink",new IProp[] {
				new TransferText("text"),
				new TransferProp("classref", "class", ConvertClass)
			})},
			{ WebTagType.Html, new ConvertCell("html",new IProp[] {
				new TransferProp("ControlName", "controlName"),
				new TransferProp("formId", "formId"),
				new SetProp("formType", "Layout"), // The migrated html form will be constructed as a Layout
			})},
			{ WebTagType.SimpleGrid, new ConvertCell("simplegrid", true, new IProp[] {
				new TransferProp("ControlName", "controlName"),
				new TransferProp("Class", "class", ConvertClass),
				new TransferPropAsString("SdtColMember", "collection")
			})},
			{ WebTagType.Item, new Convert("item", new IProp[] {
				new TransferProp("AttID", "attribute", (attVarRef) => ControlAttVarReference.FromAttributeVariableReference((AttributeVariableReference)attVarRef)),
				new TransferProp("ColAttId", "attribute", (attVarRef) => ControlAttVarReference.FromAttributeVariableReference((AttributeVariableReference)attVarRef)),
				new TransferPropAsString("FieldSpecifier", "fieldSpecifier"),
				new TransferPropAsString("ColTitleExpression", "titleExp"),
				new TransferProp("ControlName", "controlName"),
				new TransferProp("Class", "class", ConvertClass),
				new UserControlProp("WebUserControlProperties", new string[] { "GxObjClass", "ControlName", "AttID", "ColAttId", "FieldSpecifier", "ColTitleExpression", "Class" })
			})},
			{ WebTagType.Grid, new ConvertCell("grid", true, "table", new IProp[] {
				new TransferProp("ControlName", "controlName"),
				new TransferProp("Class", "class", ConvertClass),
				new TransferPropAsString("SdtColMember", "collection"),
				new TransferPropAsString("MaxRows", "rows"),
				new TransferPropAsString("MaxCols", "multi_columns"),
				new TransferProp("idDataSelector", "dataSelectorReference"),
				new TransferPropAsString("idDataSelectorParms", "dataSelectorParameters")
			})},
			{ WebTagType.Section, new ConvertCell("section", true, new IProp[] {
				new TransferProp("id", "controlName"),
			})},
			{ WebTagType.Table, new ConvertCell("table", true, new IProp[] {
				new SetProp("tableType", "Responsive"), // All tables converted to Layout are responsive (it's the new default)
				new TransferProp("id", "controlName"),
				new TransferProp("classref", "class", ConvertClass)
			})},
			{ WebTagType.Cell, new Convert("cell", true, new IProp[] {
				new TransferProp("id", "cellControlName"),
				new TransferProp("classref", "cellClass", ConvertClass),
				new TransferProp("rowspan", "rowSpan"),
				new TransferProp("colspan", "colSpan"),
				new TransferProp("align", "hAlign"),
				new TransferProp("vAlign", "vAlign")
			})},
			{ WebTagType.Row, new Composite(
				new ConvertAttributeRow(),
				new Convert("row")
			)},
			{ WebTagType.UserControl, new ConvertUserControl("ucw")},
			{ WebTagType.HorizontalLine, Ignore.All}, // Ignores User Control "Separator" since it is not supported by LAYOUT
			{ WebTagType.Form, new ConvertSplit(new Dictionary<string, ITagAction> {
				{ "p", new ConvertAddRow() },
				{ "tbody", Ignore.All },
				{ "legend", Ignore.Skip }, // The legend container is ignored, BUT the legend attribute must be kept
				{ "hr", new ConvertCell("horizontalrule")}				
			})},
			{ WebTagType.Unknown, new ConvertText()},
		};

		/// <summary>
		/// If the loaded panel has no "layout/table" element, the method returns without converting
		/// or saving anything. The usedLowercaseControlNames set is passed on to
		/// AddMissingControlName.
		/// </summary>
		public static void ConvertFromHtml(KBObject kbObj, XmlElement htmlFormElem, XmlElement layoutFormElem, HashSet<string> usedLowercaseControlNames)
		{
			PatternInstanceElement patternInstanceElement = WebLayoutHandler.LoadPanelElement(kbObj, null, layoutFormElem);
			PatternInstanceElement layoutElem = patternInstanceElement.SelectSingleElement("layout/table");
			if (layoutElem != null)
			{
				Tree<IWebTag> tree = WebFormHelper.GetWebTagTree(kbObj, htmlFormElem);
				ConvertWebTag(layoutElem, tree);
				// Naming runs after the whole tree is converted, so it covers every element
				// created under the table, at any depth.
				WorkWithDevices.Helpers.InstanceVersionAdapter.AddMissingControlName(layoutElem.SelectElements(".//*"), usedLowercaseControlNames);
				WebLayoutHandler.SavePanelElement(patternInstanceElement, layoutFormElem);
			}
		}

		/// <summary>
		/// Entry point of the recursion, which every action uses for child tags. The result of Do
		/// is ignored here.
		/// </summary>
		private static void ConvertWebTag(PatternInstanceElement parentElement, Tree<IWebTag> tree)
		{
			ITagAction action;
			if (!s_Map.TryGetValue(tree.Root.Type, out action))
				action = Ignore.Warning;
			action.Do(parentElement, tree);
		}

		/// <summary>
		/// Counts the children that would produce output. A child whose type has no entry in s_Map
		/// is not counted, even though it would still be handled by Ignore.Warning. The count must
		/// be called only when tree.Children is not null, which Convert.Do checks first.
		/// </summary>
		private static int CountValidChildren(Tree<IWebTag> tree)
		{
			ITagAction action;
			return tree.Children.Count((tag) => s_Map.TryGetValue(tag.Root.Type, out action) && action.IsValid(tag));
		}

		/// <summary>
		/// Turns a theme class list into a pattern class reference. Any other value, including
		/// null, becomes null.
		/// </summary>
		private static object ConvertClass(object obj)
		{
			ThemeClassReferenceList themeClassRefList = obj as ThemeClassReferenceList;
			if (themeClassRefList == null)
				return null;
			return new PatternThemeClassReference(themeClassRefList);
		}
	}

}
