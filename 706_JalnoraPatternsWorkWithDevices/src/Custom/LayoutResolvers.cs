/*
 * Decides how layout data items and grids behave in the property editor: default values, which
 * values are valid, whether a property is read-only, visible or applicable, and which values a
 * combo lists. Most resolvers first ask WebLayoutHandler whether the element sits in a web layout
 * and then follow a separate set of rules for each case. Non-web rules look at the bound attribute
 * or variable and at the layout element it refers to. Navigation styles are read once from XML
 * files on disk into a singleton dictionary, and NavigationStyleResolver queries that dictionary
 * to list, map and validate style names against the platform bounds.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Common.Properties;
using Jalnora.Patterns.WorkWithDevices.Helpers;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Common.Helpers.Structure;
using System.Windows.Forms;
using Jalnora.Common.Helpers;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Udm.Framework;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Packages.Patterns.Custom;
using Jalnora.Packages.Patterns.Specification;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Elderen.Common.Parser;
using Jalnora.Architecture.Language.Parser;
using Jalnora.Elderen.Common.Services;
using System.IO;
using System.Xml.Serialization;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Helpers.IO;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Collections;
using System.Drawing;
using System.Collections;
using Jalnora.Architecture.UI.Framework;
using Properties = Jalnora.Common.Properties;
using SpecificationType = Jalnora.Packages.Patterns.Specification.SpecificationType;

namespace Jalnora.Patterns.WorkWithDevices.Custom
{
	/// <summary>
	/// Invite message default: a value inherited from a parent control's "invitemsg" comes first,
	/// then, outside web layouts only, the element's own label caption. If neither yields a value,
	/// it returns false with null.
	/// </summary>
	public class LayoutDataItemInviteMessageResolvers : Properties.IDefaultResolver
	{
		public bool GetDefaultValue(Properties.IPropertyBag properties, out object value)
		{
			object parent = ControlParentResolver.Instance.GetParent(properties, "invitemsg");
			if (parent != null)
			{
				// A parent that exists but has a null invite message does not end the search, and
				// control falls through to the label caption.
				value = PropertyAccessor.GetValue(parent, "invitemsg");
				if (value != null)
					return true;
			}

			PatternInstanceElement element = PatternResolverHelper.GetElement(properties);

			if (element != null && !WebLayoutHandler.IsWebLayout(element))
			{
				value = element.Attributes.GetPropertyValueString("labelCaption");
				if (value != null)
					return true;
			}

			value = null;
			return false;
		}

		/// <summary>
		/// The default is recomputed when any of these properties change, since they decide the
		/// caption fallback.
		/// </summary>
		public string[] GetDependencies()
		{
			return new string[] { "attribute", "fieldSpecifier", "labelCaption" };
		}
	}

	/// <summary>
	/// Derives a label caption for a LayoutDataItem from its bound data. For structured types with
	/// a field specifier it uses the member title. Otherwise it uses the attribute title or the
	/// variable description.
	/// </summary>
	internal class LayoutDataItemLabelCaptionResolver : Properties.IDefaultResolver
	{
		public bool GetDefaultValue(Properties.IPropertyBag properties, out object value)
		{
			PatternInstanceElement ele = PatternResolverHelper.GetElement(properties);
			if (ele != null && ele.Type == "LayoutDataItem")
			{
				ITypedObject data = LayoutReferenceHelper.GetDataType(ele);
				if (data != null)
				{
					if (StructureHelper.IsStructuredType(data.Type, null))
					{
						string ms = ele.Attributes.GetPropertyValueString("fieldSpecifier");
						if (!string.IsNullOrEmpty(ms))
						{
							value = MemberLevel.GetTitle(data, ms);
							if (value == null)
							{
								// Example: specifier "Customer.Address.City" with no member title
								// gives "City", and a specifier without a dot is returned whole. A
								// non-empty specifier therefore always produces a caption.
								int lastIndex = ms.LastIndexOf('.');
								value = lastIndex < 0 ? ms : ms.Substring(lastIndex + 1);
							}
							return true;
						}
					}

					// A typed object that is neither an attribute nor a variable yields null, and
					// the resolver reports no default.
					if (data is Jalnora.Elderen.Common.Objects.Attribute)
						value = ((Jalnora.Elderen.Common.Objects.Attribute)data).Title;
					else if (data is Jalnora.Elderen.Common.Variable)
						value = ((Jalnora.Elderen.Common.Variable)data).Description;
					else
						value = null;

					return value != null;
				}
			}
			value = null;
			return false;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}

	/// <summary>
	/// Restricts label positions and supplies a default on web layouts only. Non-web layouts accept
	/// any value and get no default.
	/// </summary>
	internal class LayoutDataItemLabelPositionResolver : Properties.IValidResolver, Properties.IDefaultResolver
	{
		/// <summary>
		/// The only positions accepted on web layouts. Contains compares by object equality, so a
		/// non-string value fails.
		/// </summary>
		private static string[] m_ValidForWeb = new string[]
		{
			"None",
			"Left",
			"Top"
		};

		public bool IsValid(Properties.IPropertyBag propertyBag, object value)
		{
			if (!WebLayoutHandler.IsWebLayout(propertyBag))
				return true;

			return m_ValidForWeb.Contains(value);
		}

		public string[] GetDependencies()
		{
			return null;
		}

		public bool GetDefaultValue(Properties.IPropertyBag properties, out object value)
		{
			if (WebLayoutHandler.IsWebLayout(properties))
			{
				// Items inside a section default to a label above the field, and other items to a
				// label on the left.
				if (WebLayoutHandler.IsSectionChild(properties))
				{
					value = "Top";
				}
				else
				{
					value = "Left";
				}
				return true;
			}

			value = null;
			return false;
		}
	}

	internal class LayoutDataItemLabelWidthResolver : Properties.IValidResolver
	{
		/// <summary>
		/// Null or blank means unset and passes. A non-string value also becomes null through "as"
		/// and passes. Anything else must parse as a CSS length, such as "100px".
		/// </summary>
		public bool IsValid(Properties.IPropertyBag propertyBag, object value)
		{
			string strValue = value as string;

			if (strValue == null || strValue.Trim().Length == 0)
				return true;

			decimal lengthValue; string unit;

			return LengthPropertyValidator.IsCssValid(strValue, out lengthValue, out unit);
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}

	/// <summary>
	/// Handles the readonly property as the strings "True", "False" or "Auto", with the default,
	/// validity, lock and visibility kept consistent. On web layouts WebCondition1 and
	/// WebCondition2 decide everything. Otherwise the rules depend on whether the item binds an
	/// attribute or a variable and on the Type of the referenced layout.
	/// </summary>
	public class LayoutDataItemReadonlyResolver : Properties.IReadOnlyResolver, Properties.IDefaultResolver, Properties.IValidResolver, Properties.IVisibleResolver
	{
		public bool GetDefaultValue(Properties.IPropertyBag properties, out object value)
		{
			PatternInstanceElement ele = LayoutDataItemFieldSpecifierResolver.GetLayoutElement(properties);

			// On web the default is "True" exactly when WebCondition1 holds. In that case IsValid
			// accepts only "True" and IsReadOnly locks the property, so the forced value cannot be
			// changed.
			if (WebLayoutHandler.IsWebLayout(ele))
			{
				if (WebCondition1(ele))
				{
					value = "True";
				}
				else
				{
					value = "False";
				}
				return true;
			}

			AttributeVariableReference attrRef = properties.GetPropertyValue<AttributeVariableReference>("attribute");

			if (attrRef != null)
			{
				// String-token variables default to read-only.
				if (attrRef.IsVariable && attrRef.TypedObject.Type == eDBType.STRTOKEN)
				{
					value = "True";
					return true;
				}

				// Any variable on an instance that has a KBObject also defaults to read-only,
				// before the layout type is consulted.
				PatternInstance patInstance = ele.Instance as PatternInstance;
				if (patInstance != null && patInstance.KBObject != null && attrRef.IsVariable)
				{
					value = "True";
					return true;
				}

				PatternInstanceElement defEle = LayoutReferenceHelper.GetLayoutElement(ele);

				if (defEle != null)
				{
					// The checks run in order. A grid layout makes the item read-only whatever it
					// binds, and a variable is otherwise editable. Only an attribute consults the
					// layout Type: "Any Mode" gives "Auto", "Edit" gives "False", and any other
					// type, such as "View", gives "True".
					if (TableLayoutHelper.GetLayoutType(ele) == "LayoutGrid")
					{
						value = "True";
					}
					else if (attrRef.IsVariable)
					{
						value = "False";
					}
					else
					{
						string layoutType = defEle.Attributes.GetPropertyValue<string>("Type");
						if (layoutType == "Any Mode")
							value = "Auto";
						else if (layoutType == "Edit")
							value = "False";
						else
							value = "True";
					}
					return true;
				}
			}

			// Reached when there is no attribute reference or no referenced layout element, so no
			// default is offered.
			value = null;
			return false;
		}

		public string[] GetDependencies()
		{
			return null;
		}

		public bool IsValid(Properties.IPropertyBag properties, object value)
		{
			PatternInstanceElement ele = LayoutDataItemFieldSpecifierResolver.GetLayoutElement(properties);

			if (WebLayoutHandler.IsWebLayout(ele))
			{
				if (WebCondition1(ele))
				{
					bool boolVal = "True".Equals(value);
					return boolVal;
				}
				bool modeVal = !"Auto".Equals(value);
				return modeVal;
			}

			AttributeVariableReference attrRef = properties.GetPropertyValue<AttributeVariableReference>("attribute");

			// For variables, or when nothing is bound, "Auto" has no meaning, and every other
			// value is accepted.
			if (attrRef == null || attrRef.IsVariable)
				return !"Auto".Equals(value);

			// Read-only is valid for any bound attribute.
			if ("True".Equals(value))
				return true;

			// Otherwise the value must match the layout mode. "Any Mode" accepts "Auto", "Edit"
			// accepts "False", and other types accept only the "True" handled above. Without a
			// referenced layout, every value passes.
			PatternInstanceElement defEle = LayoutReferenceHelper.GetLayoutElement(ele);

			if (defEle != null)
			{
				string layoutType = defEle.Attributes.GetPropertyValue<string>("Type");
				if (layoutType == "Any Mode")
					return "Auto".Equals(value);

				return layoutType == "Edit" && "False".Equals(value);
			}

			return true;
		}

		/// <summary>
		/// Locked when the only valid value is "True": on web when WebCondition1 holds, and for
		/// attributes when the layout is missing or of type "View". This mirrors the cases IsValid
		/// narrows to "True".
		/// </summary>
		public bool IsReadOnly(Properties.IPropertyBag properties)
		{
			PatternInstanceElement ele = LayoutDataItemFieldSpecifierResolver.GetLayoutElement(properties);

			if (WebLayoutHandler.IsWebLayout(ele))
			{
				return WebCondition1(ele);
			}

			AttributeVariableReference attrRef = properties.GetPropertyValue<AttributeVariableReference>("attribute");

			if (attrRef == null || attrRef.IsVariable)
				return false;

			PatternInstanceElement defEle = LayoutReferenceHelper.GetLayoutElement(ele);

			return defEle == null || "View".Equals(defEle.Attributes.GetPropertyValue<string>("Type"));
		}

		/// <summary>
		/// True for an attribute placed on a web panel, or for a BLOB bound anywhere except as an
		/// attribute of a transaction. The owner object is cast to Entity, so it must be one.
		/// </summary>
		private static bool WebCondition1(PatternInstanceElement element)
		{
			AttributeVariableReference attrRef = element.Attributes.GetPropertyValue<AttributeVariableReference>("attribute");
			if (attrRef != null && attrRef.IsAttribute && ((Entity)element.Instance.OwnerObject).Type == ObjClass.WebPanel)
			{
				return true;
			}
			if (attrRef != null && attrRef.TypedObject != null)
			{
				if (attrRef.TypedObject.Type == eDBType.BLOB)
				{
					if (!attrRef.IsAttribute || !(((Entity)element.Instance.OwnerObject).Type == ObjClass.Transaction))
					{
						return true;
					}
				}
			}
			return false;
		}
		/// <summary>
		/// Decides when readonly is hidden on web: a variable in a transaction, the same BLOB rule
		/// as WebCondition1, or ControlType 1.
		/// </summary>
		private static bool WebCondition2(PatternInstanceElement element)
		{
			AttributeVariableReference attrRef = element.Attributes.GetPropertyValue<AttributeVariableReference>("attribute");
			if (attrRef != null && attrRef.IsVariable && ((Entity)element.Instance.OwnerObject).Type == ObjClass.Transaction)
			{
				return true;
			}
			if (attrRef != null && attrRef.TypedObject != null)
			{
				if (attrRef.TypedObject.Type == eDBType.BLOB)
				{
					if (!attrRef.IsAttribute || !(((Entity)element.Instance.OwnerObject).Type == ObjClass.Transaction))
					{
						return true;
					}
				}
			}
			if (element.Attributes.GetPropertyValue<int>("ControlType") == 1)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Outside web, the readonly property is hidden only when the control definition for the
		/// item's ControlType is found, is a valid control and reports itself not editable.
		/// </summary>
		public bool IsVisible(Properties.IPropertyBag properties)
		{
			PatternInstanceElement ele = LayoutDataItemFieldSpecifierResolver.GetLayoutElement(properties);

			if (WebLayoutHandler.IsWebLayout(ele))
			{
				return !WebCondition2(ele);
			}

			int ctrlType = ele.Attributes.GetPropertyValue<int>("ControlType");

			ControlDefinition def = CalroRaServices.UserControlsManager.GetControlInfoById(PropertyContextHelper.GetModel(properties), ctrlType);

			return def == null || def.ValidControl == false || def.IsEditable;
		}
	}

	//Returns true if the readonly value is False.
	public class LayoutDataItemReturnOnClickResolver : Properties.IReadOnlyResolver, Properties.IValidResolver
	{
		/// <summary>
		/// Listing "readonly" as a dependency makes the bag re-evaluate this property whenever the
		/// readonly mode changes.
		/// </summary>
		private static string[] s_dependencies = { "readonly" };

		/// <summary>
		/// A boolean false is always valid. Any other value is valid only while readonly is not
		/// "False". IsReadOnly locks the property in exactly that case, so an invalid true cannot
		/// be entered.
		/// </summary>
		public bool IsValid(Properties.IPropertyBag propertyBag, object value)
		{
			if (value is bool && ((bool)value) == false)
				return true;

			return propertyBag.GetPropertyValue<string>("readonly") != "False";
		}

		public string[] GetDependencies()
		{
			return s_dependencies;
		}

		public bool IsReadOnly(Properties.IPropertyBag properties)
		{
			return properties.GetPropertyValue<string>("readonly") == "False";
		}
	}

	/// <summary>
	/// Applies only outside web layouts, and only when the parent found for "ATTCUSTOMTYPE" has a
	/// Type of eDBType.DATETIME. A Type of any other kind fails the "is" check and the resolver
	/// does not apply.
	/// </summary>
	public class LayoutDataItemTimeInviteMessageResolvers : Properties.IApplyResolver
	{
		private static string[] s_Dependencies = { "attribute", "fieldSpecifier" };
		public bool IsApplicable(Properties.IPropertyBag properties)
		{
			PatternInstanceElement element = PatternResolverHelper.GetElement(properties);

			if (element == null || WebLayoutHandler.IsWebLayout(element))
				return false;

			object parent = ControlParentResolver.Instance.GetParent(properties, "ATTCUSTOMTYPE");
			if (parent != null)
			{
				var typeProp = PropertyAccessor.GetValue(parent, "Type");
				if (typeProp is eDBType)
				{
					eDBType attType = (eDBType)typeProp;

					if (attType == eDBType.DATETIME)
						return true;
				}
			}
			return false;
		}

		public string[] GetDependencies()
		{
			return s_Dependencies;
		}
	}

	/// <summary>
	/// Converts grid collection expressions between stored and displayed form. For XML conversions
	/// on a multi-source instance whose layout element has a parent, the language engine translates
	/// the text using that parent's ObjectSource parser info. Any other case passes the text
	/// through unchanged.
	/// </summary>
	public class LayoutGridCollectionTypeConverter : IPatternCustomTypeConverter
	{
		public object FromString(PatternInstanceElement element, SpecificationAttribute attribute, CustomTypeConversion source, string strValue)
		{
			// Null stays null rather than becoming an empty StringValue.
			if (strValue == null)
				return null;

			if (source == CustomTypeConversion.DefaultXmlToString || source == CustomTypeConversion.XmlToString)
			{
				if (element.Instance is IMultiSourceObject multiSourceObject)
				{
					PatternInstanceElement layoutElement = LayoutReferenceHelper.GetLayoutElement(element);
					if (layoutElement != null && layoutElement.Parent != null)
					{
						ParserInfo parseInfo = multiSourceObject.GetParserInfo(layoutElement.Parent, ParserType.ObjectSource);
						return new StringValue(CalroRaServices.Language.CreateEngine().ConvertStringToSource(parseInfo, strValue));
					}
				}
			}

			return new StringValue(strValue);
		}

		public string ToString(PatternInstanceElement element, SpecificationAttribute attribute, CustomTypeConversion target, object value)
		{
			// Null, or a value whose text is empty, becomes an empty string, so this method never
			// returns null.
			if (value == null || string.IsNullOrEmpty(value.ToString()))
				return string.Empty;

			if (target == CustomTypeConversion.DefaultXmlToString || target == CustomTypeConversion.XmlToString)
			{
				if (element.Instance is IMultiSourceObject multiSourceObject)
				{
					PatternInstanceElement layoutElement = LayoutReferenceHelper.GetLayoutElement(element);
					if (layoutElement != null && layoutElement.Parent != null)
					{
						ParserInfo parseInfo = multiSourceObject.GetParserInfo(layoutElement.Parent, ParserType.ObjectSource);
						// Trailing whitespace is dropped from the converted text.
						return CalroRaServices.Language.CreateEngine().ConvertSourceToString(parseInfo, value.ToString()).TrimEnd();
					}
				}
			}

			return value.ToString();
		}
	}

	/// <summary>
	/// Builds the combo of candidate grid collections. It starts with an empty entry, adds
	/// "&amp;Name" for collection variables and for non-collection arrays of structures, and then
	/// adds every collection member at any depth.
	/// </summary>
	internal class LayoutGridCollectionTypeEditor : PatternCustomTypeEditor
	{
		public override CustomTypeEditorKind EditorKind
		{
			get { return CustomTypeEditorKind.Combo; }
		}

		public override void GetComboValues(PatternInstanceElement element, SpecificationAttribute attribute, List<object> values)
		{
			values.Add(new StringValue(string.Empty));

			VariablesPart varPart;

			// Web layouts take variables from the owner object's parts. Other layouts get them
			// from WorkWithDevicesSources for the element.
			if (WebLayoutHandler.IsWebLayout(element))
			{
				varPart = element.Instance.OwnerObject.Parts.Get<VariablesPart>();
			}
			else
			{
				varPart = WorkWithDevicesSources.GetVariablesPartForElement(element);
			}
			// GetAssociatedLevelForItem sets this through ref. It decides below whether a
			// non-collection variable still counts as grid rows.
			bool nonCollectionStructure = false;

			if (varPart != null && varPart.Variables != null)
			{
				foreach (Variable var in varPart.Variables)
				{
					if (var.IsCollection)
					{
						values.Add(new StringValue("&" + var.Name));
					}

					IStructureItem item = StructureHelper.GetAssociatedLevelForItem(var, ref nonCollectionStructure);
					if (item != null)
					{
						//Nc array or array of non collection structure, therefore counts as grid data rows
						if (!var.IsCollection && nonCollectionStructure)
							values.Add(new StringValue("&" + var.Name));

						// The stack holds the path from the variable's root level down to the
						// current member, and seeding it with the root lets ContainsItem detect a
						// structure that refers back to it.
						Stack<IStructureItem> itemPath = new Stack<IStructureItem>();
						itemPath.Push(item);

						AddCollectionMembers(values, var, itemPath, item);
					}
				}
			}
		}

		/// <summary>
		/// Depth-first walk that pushes each item before recursing and pops it afterwards, so the
		/// stack always equals the current path. Each collection member found adds
		/// "&amp;{variable}.{full member name of the path}".
		/// </summary>
		private static void AddCollectionMembers(List<object> values, Variable var, Stack<IStructureItem> itemPath, IStructureItem currLevel)
		{
			IEnumerable<IStructureItem> items = StructureHelper.Items(currLevel);
			if (items == null)
				return;

			foreach (IStructureItem item in items)
			{
				// Skipping items already on the path stops a structure that contains itself from
				// recursing forever.
				if (!ContainsItem(itemPath, item))
				{
					itemPath.Push(item);
					if (StructureHelper.IsCollection(item))
					{
						values.Add(new StringValue(string.Format("&{0}.{1}", var.Name, StructureHelper.GetFullMemberName(itemPath))));
					}
					AddCollectionMembers(values, var, itemPath, item);
					itemPath.Pop();
				}
			}
		}

		//It returns true if the item was already added and continued to previous levels, after chosing an option (avoiding the infinite loop error).
		private static bool ContainsItem(Stack<IStructureItem> itemPath, IStructureItem item)
		{
			// Compares Content with Equals rather than the items themselves, so two items wrapping
			// the same structure count as a repeat.
			foreach (IStructureItem parentItem in itemPath)
			{
				if (parentItem.Content.Equals(item.Content))
					return true;
			}
			return false;
		}
	}

	/// <summary>
	/// Column title default: for structured data with a field specifier, the MemberLevel column
	/// title if one exists, else the data's VERTICAL_DESCRIPTION. It returns true whenever data
	/// exists, even if that description is null.
	/// </summary>
	public class LayoutSimpleGridItemTitleResolver : Properties.IDefaultResolver
	{
		public bool GetDefaultValue(Properties.IPropertyBag properties, out object value)
		{
			PatternInstanceElement ele = LayoutDataItemFieldSpecifierResolver.GetLayoutElement(properties);

			if (ele != null)
			{
				ITypedObject data = LayoutReferenceHelper.GetDataType(ele);
				if (data != null)
				{
					if (StructureHelper.IsStructuredType(data.Type, null))
					{
						string ms = ele.Attributes.GetPropertyValueString("fieldSpecifier");
						if (!string.IsNullOrEmpty(ms))
						{
							value = MemberLevel.GetColumnTitle(data, ms);
							if (value != null)
								return true;
						}
					}

					value = data.GetPropertyValue<string>("VERTICAL_DESCRIPTION");

					return true;
				}
			}
			value = null;
			return false;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}

	public class LayoutTypeReferenceResolvers : Properties.IValidResolver
	{
		/// <summary>
		/// One shared editor instance supplies the list of names that validation checks against.
		/// </summary>
		private static LayoutTypeReferenceTypeEditor m_stdValuesResolver = new LayoutTypeReferenceTypeEditor();

		public bool IsValid(Properties.IPropertyBag propertyBag, object value)
		{
			// Non-string or empty values are invalid before the list is built.
			if (!(value is string) || string.IsNullOrEmpty((string)value))
				return false;

			PatternInstanceElement element = PatternResolverHelper.GetElement(propertyBag);
			
			List<object> values = new List<object>();

			// The attribute argument is null because GetComboValues never reads it.
			m_stdValuesResolver.GetComboValues(element, null, values);
			
			foreach (object val in values)
			{
				// Exact, case-sensitive match against the listed names, including "(none)".
				if (val is string && ((string)val) == ((string) value))
					return true;
			}

			return false;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}

	public class LayoutTypeReferenceTypeEditor : IPatternCustomTypeEditor
	{
		#region IPatternCustomTypeEditor Members

		public CustomTypeEditorKind EditorKind
		{
			get { return CustomTypeEditorKind.List; }
		}

		public void GetDependencies(SpecificationType elementType, SpecificationAttribute attribute, List<SpecificationAttribute> dependsOn)
		{
		}

		/// <summary>
		/// Lists each child layout's name in child order, falling back to "Layout" plus its 1-based
		/// position, then appends "(none)". Example: an unnamed third child is listed as "Layout3".
		/// The position counts every child, named or not.
		/// </summary>
		public void GetComboValues(PatternInstanceElement element, SpecificationAttribute attribute, List<object> values)
		{
			int layoutPosition = 0;
			foreach (PatternInstanceElement child in element.Children)
			{
				layoutPosition++;
				string layoutName = child.Attributes.GetPropertyValue<string>("layoutName");
				if (string.IsNullOrEmpty(layoutName))
				{
					layoutName = "Layout" + layoutPosition;
				}
				values.Add(layoutName);
			}
			values.Add("(none)");
		}

		#endregion
	}

	public class NavigationStyleManager
	{
		/// <summary>
		/// Declared before m_instance because static initializers run in text order, and the
		/// constructor reads this path through LoadDefinitions.
		/// </summary>
		private static string m_definitionsFolder = Path.Combine(PathHelper.StartupPath, "UserNavigationStyles");
		private static NavigationStyleManager m_instance = new NavigationStyleManager();
		/// <summary>
		/// Keys are lower-cased definition names, so lookups ignore case.
		/// </summary>
		private readonly Dictionary<string, NavigationStyleDefinition> m_definitionsByName = new Dictionary<string, NavigationStyleDefinition>();

		public static NavigationStyleManager Instance
		{
			get { return m_instance; }
		}

		public IEnumerable<NavigationStyleDefinition> Definitions
		{
			get { return m_definitionsByName.Values; }
		}
	
		private NavigationStyleManager()
		{
			LoadDefinitions();
		}

		/// <summary>
		/// Lower-cases the input to match keys stored by LoadDefinitions, so "Tabs" and "tabs" find
		/// the same definition.
		/// </summary>
		public NavigationStyleDefinition DefinitionForName(string name)
		{
			if (string.IsNullOrEmpty(name))
				return null;

			name = name.ToLower();
			if (m_definitionsByName.ContainsKey(name))
			{
				return m_definitionsByName[name];
			}

			return null;
		}

		/// <summary>
		/// Linear scan that ignores case. If descriptions repeat, the first match in dictionary
		/// order wins.
		/// </summary>
		public NavigationStyleDefinition DefinitionForDescription(string description)
		{
			if (string.IsNullOrEmpty(description))
				return null;

			description = description.ToLower();
			foreach (NavigationStyleDefinition def in m_definitionsByName.Values)
			{
				if (def.Description.ToLower() == description)
				{
					return def;
				}
			}

			return null;
		}

		private void LoadDefinitions()
		{
			// With no definitions folder the dictionary stays empty, and every lookup returns
			// null.
			if (!Directory.Exists(m_definitionsFolder))
				return;

			// Only *.navstyle files one level down, in per-platform subfolders, are read. Files
			// placed directly in the root folder are ignored.
			foreach (string platformFolder in Directory.GetDirectories(m_definitionsFolder))
			{
				foreach (string file in Directory.GetFiles(platformFolder, "*.navstyle"))
				{
					// Each file has its own try, so a file that fails to open or deserialize is
					// logged and the rest still load.
					try
					{
						XmlSerializer serializer = new XmlSerializer(typeof(NavigationStyleDefinition));
						using (FileStream fs = File.OpenRead(file))
						{
							NavigationStyleDefinition def = serializer.Deserialize(fs) as NavigationStyleDefinition;
							if (def != null && !string.IsNullOrEmpty(def.Name))
							{
								// Definitions without a name are dropped. A later file with the
								// same name, in any case, replaces the earlier one.
								m_definitionsByName[def.Name.ToLower()] = def;
							}
						}
					}
					catch (Exception ex)
					{
						ExceptionManager.LogException(ex);
					}
				}
			}
		}
	}

	[Serializable]
	public class NavigationStyleDefinition
	{
		private List<PlatformSize> m_platforms = new List<PlatformSize>();
	
		public string Name { get; set; }

		public string Description { get; set; }

		[XmlArrayItem(ElementName = "Platform")]
		public List<PlatformSize> Platforms
		{
			get { return m_platforms; }
			set { m_platforms = value; }
		}

		/// <summary>
		/// Maps the OS property values to tokens searched for in Platform strings. An unknown OS
		/// throws ArgumentException, and IsValidFor passes it on.
		/// </summary>
		private static string GetCompatiblePlatform(string os)
		{
			switch (os)
			{
				case "Any Platform":
					return "all";
				case "Android":
					return "android";
				case "Apple":
					return "ios";
				case "Windows":
					return "windows";
				case "Web":
					return "web";
				default:
					throw new ArgumentException("Unknown OS " + os);
			}
		}

		public bool IsValidFor(string os, Rectangle bounds)
		{
			string compatibleOs = GetCompatiblePlatform(os);

			foreach (PlatformSize platform in Platforms)
			{
				string currPlatform = platform.Platform.ToLower();
				// Substring match on the lower-cased Platform. For example, "ios,android" matches
				// both Apple and Android, and "all" matches every OS.
				if (currPlatform.Contains(compatibleOs) || currPlatform.Contains("all"))
				{
					if (platform.Size == "all")
						return true;

					// Valid when the bounds lie entirely inside the parsed size range, which shows
					// as the intersection being equal to the bounds. Example: Size "320,480" gives
					// X 320 and Width 160, and bounds from x 400 to 450 fit.
					Rectangle intersection = this.ReadSize(platform.Size);
					intersection.Intersect(bounds);
					if (intersection == bounds)
						return true;
				}
			}

			return false;
		}

		/// <summary>
		/// Parses "minX,maxX,minY", and missing parts stay unbounded. Example: "320" gives X 320
		/// with Width int.MaxValue-320. "320,100" keeps that width because 100 is not above 320. A
		/// non-numeric first part leaves X 0 with width and height at int.MaxValue.
		/// </summary>
		private Rectangle ReadSize(string p)
		{
			int val;
			Rectangle result = new Rectangle();
			result.Width = int.MaxValue;
			result.Height = int.MaxValue;

			string[] bounds = p.Split(',');

			if (bounds.Length > 0 && int.TryParse(bounds[0], out val))
			{
				result.X = val;
				result.Width = int.MaxValue - result.X;

				if (bounds.Length > 1 && int.TryParse(bounds[1], out val))
				{
					if (val > result.X)
						result.Width = val - result.X;

					if (bounds.Length > 2 && int.TryParse(bounds[2], out val))
					{
						result.Y = val;
						result.Height = int.MaxValue - result.Y;
					}
				}
			}

			return result;
		}
	}

	[Serializable]
	public class PlatformSize
	{
		/// <summary>
		/// Serialized as XML attributes. Size is either "all" or a comma list read by ReadSize.
		/// </summary>
		[XmlAttribute(AttributeName = "OS")]
		public string Platform { get; set; }

		[XmlAttribute(AttributeName = "Size")]
		public string Size { get; set; }
	}

	/// <summary>
	/// Supplies the navigation style combo from the loaded definitions. The stored value is the
	/// name and the displayed text is the description. Validity is rechecked when the OS or bound
	/// properties change.
	/// </summary>
	public class NavigationStyleResolver : PlatformParentDefaultResolver, Properties.IValuesResolver, Properties.IValidResolver
	{
		private static string[] s_dependencies = new string[]
		{
			"OS",
			"MaximumShortestBound",
			"MinimumShortestBound",
			"MinimumLongestBound"
		};
		
		public IEnumerable<Properties.ValuesItem> GetValues(Properties.IPropertyBag properties)
		{
			foreach (NavigationStyleDefinition def in NavigationStyleManager.Instance.Definitions)
			{
				yield return new Properties.ValuesItem(def.Name, def.Description);
			}
		}

		public object GetValueFromName(string name)
		{
			// Maps a displayed description back to the stored name. Unknown descriptions give
			// null.
			NavigationStyleDefinition def = NavigationStyleManager.Instance.DefinitionForDescription(name);
			if (def == null)
				return null;

			return def.Name;
		}

		public string GetNameFromValue(object value)
		{
			if (value == null)
				return null;

			NavigationStyleDefinition def = NavigationStyleManager.Instance.DefinitionForName(value.ToString());
			if (def == null)
				return null;

			return def.Description;
		}

		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}

		public bool IsValid(Properties.IPropertyBag propertyBag, object value)
		{
			Rectangle bounds = LayoutConfiguration.ReadPlatformBounds(propertyBag);
			string os = propertyBag.GetPropertyValue<string>("OS");
			string navigationStyleName = value as string;
			// "Split" needs a left bound above 320.
			if (navigationStyleName == "Split")
			{
				if (bounds.Left == 0 || bounds.Left <= 320)
					return false;
			}
			NavigationStyleDefinition def = NavigationStyleManager.Instance.DefinitionForName(navigationStyleName);
			// Unknown names, null included, pass because DefinitionForName returns null for them.
			// Known styles must fit the OS and the bounds.
			return def == null || def.IsValidFor(os, bounds);
		}

		protected override string PropertyName
		{
			get { return "NavigationStyle"; }
		}

		public override string[] GetDependencies()
		{
			return s_dependencies;
		}
	}

	public class NotSDTBasedGridFromLayoutGridResolver : Properties.IApplyResolver
	{
		public string[] GetDependencies()
		{
			return new string[] { "collection" };
		}

		/// <summary>
		/// Applies only when the grid has no collection set, and a missing collection value counts
		/// as empty through the null-conditional call.
		/// </summary>
		public bool IsApplicable(Properties.IPropertyBag properties)
		{
			var collection = properties.GetPropertyValue<StringValue>("collection")?.ToString();
			return string.IsNullOrEmpty(collection);
		}
	}
}
