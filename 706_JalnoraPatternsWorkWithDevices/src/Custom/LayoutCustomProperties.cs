/*
 * Provides dropdown editors, type converters and resolvers for layout element properties. Editors
 * build their value lists: position choices, "Section: " entries from a Detail panel, and user
 * control names. The matching converters map between stored values and the text users see, and
 * LayoutControlTypeEditor sorts its list by that converter's display text.
 * LayoutDataItemControlNameResolver derives a base control name per element type and appends the
 * first free numeric suffix. Field specifiers are stored as parsed source of "&var.member"
 * expressions and shown as the member part. Parse errors are tagged with an
 * SDControlPropertyPosition so output points at the control property.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Design;

using Jalnora.Common.Properties;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Helpers.Strings;
using Jalnora.Common.Helpers.Reflection;

using Jalnora.Packages.Patterns;
using Jalnora.Packages.Patterns.Specification;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Packages.Patterns.Custom;

using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Language.Parser;
using Jalnora.Architecture.UI.Framework.Services;

using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common.Types;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Parser;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Services;
using Jalnora.Elderen.Common.Parts.WebForm;
using SpecificationType = Jalnora.Packages.Patterns.Specification.SpecificationType;



namespace Jalnora.Patterns.WorkWithDevices.Custom
{
	/// <summary>
	/// Maps the stored position values Default and Custom to their display labels and back; only
	/// Display conversions are translated, and every other kind passes through.
	/// </summary>
	public class LayoutActionGroupItemPositionTypeConverter: IPatternCustomTypeConverter
	{
		public static string Default = "Default";
		public static string Custom = "Custom";

		/// <summary>
		/// Keyed by stored value, valued by display label; FromString searches by label, so the
		/// labels must stay distinct.
		/// </summary>
		static IDictionary<string, string> s_Description = new Dictionary<string, string> { { Default, Default }, { Custom, "Custom (iOS only)" } };

		public object FromString(PatternInstanceElement element, SpecificationAttribute attribute, CustomTypeConversion source, string strValue)
		{
			// A label not in the table is returned unchanged, so a stored value typed directly
			// still converts.
			if (source == CustomTypeConversion.Display)
			{
				foreach (var pair in s_Description)
				{
					if (pair.Value == strValue)
						return pair.Key;
				}
			}
			return strValue;
		}

		public string ToString(PatternInstanceElement element, SpecificationAttribute attribute, CustomTypeConversion target, object value)
		{
			if (value == null)
				return string.Empty;

			string valueStr = value.ToString();
			if (target == CustomTypeConversion.Display)
			{
				s_Description.TryGetValue(valueStr, out valueStr);
				return valueStr;
			}
			return valueStr;
		}

	}

	/// <summary>
	/// Lists the two stored position values, Default and Custom, as dropdown entries and declares
	/// no dependencies on other attributes.
	/// </summary>
	public class LayoutActionGroupItemTypeEditor : IPatternCustomTypeEditor
	{
		public CustomTypeEditorKind EditorKind
		{
			get { return CustomTypeEditorKind.DropDown; }
		}

		public void GetDependencies(SpecificationType elementType, SpecificationAttribute attribute, List<SpecificationAttribute> dependsOn)
		{
		}

		public void GetComboValues(PatternInstanceElement element, SpecificationAttribute attribute, List<object> values)
		{
			values.Add(LayoutActionGroupItemPositionTypeConverter.Default);
			values.Add(LayoutActionGroupItemPositionTypeConverter.Custom);
		}
	}

	internal class LayoutContentEditor : PatternCustomTypeEditor
	{
		public override CustomTypeEditorKind EditorKind
		{
			get
			{
				return CustomTypeEditorKind.DropDown;
			}
		}
		public override void GetComboValues(PatternInstanceElement element, SpecificationAttribute attribute, List<object> values)
		{
			// The dropdown gets section entries only when the element's panel is a Detail panel;
			// otherwise the list is left as passed in.
			PatternInstanceElement panelElement = Jalnora.Patterns.WorkWithDevices.Helpers.LayoutReferenceHelper.GetPanelElement(element);

			if (panelElement != null && panelElement.Type == "Detail")
			{
				// Entries already present are skipped, so repeated section codes, or values added
				// earlier, appear once.
				foreach (string fieldValue in GetSectionValues(panelElement))
					if (!values.Contains(fieldValue))
						values.Add(fieldValue);
			}
		}


		/// <summary>
		/// Yields lazily, in the order of the sections/section children, and skips sections whose
		/// code is null or empty. Example: codes A and B give "Section: A" and "Section: B".
		/// </summary>
		public static IEnumerable<string> GetSectionValues(PatternInstanceElement panelElement)
		{
			foreach (PatternInstanceElement section in panelElement.SelectElements("sections/section"))
			{
				string code = section.Attributes.GetPropertyValue<string>("code");
				if (!string.IsNullOrEmpty(code))
					yield return ParseDisplay(code);
			}
		}

		#region Formatting

		const string Prefix = "Section: ";

		static string ParseDisplay(string section)
		{
			return Prefix + section;
		}


		#endregion
	}

	internal class LayoutControlTypeEditor : PatternCustomTypeEditor
	{
		public override CustomTypeEditorKind EditorKind
		{
			get
			{
				return CustomTypeEditorKind.DropDown;
			}
		}

		private static string GetControlType(PatternInstanceElement element)
		{
			return WorkWithCustomProperties.GetUserControlType(element.Type);
		}

		/// <summary>
		/// True when some definition has the element's control type and supports smart devices, or
		/// has that type as its base type. Unlike GetComboValues, deprecated definitions are
		/// counted here too.
		/// </summary>
		public static bool HasValues(PatternInstanceElement element)
		{
			string controlType = GetControlType(element);
			foreach (ControlDefinition controlDef in CalroRaServices.UserControlsManager.GetControlDefinitionCollection(element.InstancePart.Model))
			{
				if ((controlDef.ControlType == controlType && GxControlHelper.UserControlSupportsSmartDevices(controlDef)) || controlDef.BaseControlType == controlType)
					return true;
			}
			return false;
		}

		public override void GetComboValues(PatternInstanceElement element, SpecificationAttribute attribute, List<object> values)
		{
			string controlType = GetControlType(element);

			// Empty is only for UserControls
			if (controlType != "list")
				values.Add(new StringValue(string.Empty));
			// Deprecated definitions are left out. A definition qualifies either by having the
			// control type with smart device support, or by having the control type as its base.
			foreach (ControlDefinition controlDef in CalroRaServices.UserControlsManager.GetControlDefinitionCollection(element.InstancePart.Model))
			{
				if (controlDef.IsDeprecated)
					continue;
				if (controlDef.ControlType == controlType && GxControlHelper.UserControlSupportsSmartDevices(controlDef))
					values.Add(new StringValue(controlDef.Name));
				if (controlDef.BaseControlType == controlType)
					values.Add(new StringValue(controlDef.Name));
			}
			// List-typed elements get the legacy grid id instead of the empty entry.
			if (controlType == "list")
				values.Add(new StringValue(LayoutControlTypeTypeConverter.LEGACY_GRID_ID));

			LayoutControlTypeTypeConverter converter = new LayoutControlTypeTypeConverter();

			// Sorts by display text, so users see the list ordered by control description, "Legacy
			// Grid" or empty text rather than by stored name. Each comparison converts both items
			// through the user controls manager.
			values.Sort(
				delegate(object x, object y)
				{
					string str1 = converter.ToString(element, attribute, CustomTypeConversion.Display, x);
					string str2 = converter.ToString(element, attribute, CustomTypeConversion.Display, y);
					return str1.CompareTo(str2); ;
				}
			);
		}
	}

	/// <summary>
	/// Converts control type values between stored names held in StringValue and user-facing
	/// descriptions. For list-typed elements the special pair is LEGACY_GRID_ID and "Legacy Grid";
	/// for other types it is an empty string on both sides.
	/// </summary>
	public class LayoutControlTypeTypeConverter : IPatternCustomTypeConverter
	{
		public const string DEFAULT_GRID_ID = "SDSmartGrid";
		public const string LEGACY_GRID_ID = "SDLegacyGrid";
		public const string LEGACY_GRID = "Legacy Grid";

		public object FromString(PatternInstanceElement element, SpecificationAttribute attribute, CustomTypeConversion source, string strValue)
		{
			if (strValue != null)
			{
				if (source == CustomTypeConversion.Display)
				{
					bool listTypeLegacyGrid = WorkWithCustomProperties.GetUserControlType(element.Type) == "list";

					// Example: on a list element the display text "Legacy Grid" becomes
					// StringValue("SDLegacyGrid"); on any other element an empty display text
					// becomes an empty StringValue.
					if (strValue == (listTypeLegacyGrid ? LEGACY_GRID : string.Empty))
						return new StringValue(listTypeLegacyGrid ? LEGACY_GRID_ID : string.Empty);
					// Otherwise the text is looked up as a control description; an unknown or
					// invalid description falls through and is kept as typed.
					ControlDefinition controlDef = CalroRaServices.UserControlsManager.GetDefinitionByDesc(element.InstancePart.Model, strValue);
					if (controlDef != null && controlDef.ValidControl)
						return new StringValue(controlDef.Name);
				}
				else if (source == CustomTypeConversion.File || source == CustomTypeConversion.Storage)
				{
					return new StringValue(strValue);
				}
			}
			// Reached for null input, unmatched display text and other conversion kinds; the input
			// is wrapped as is.
			return new StringValue(strValue);
		}

		public string ToString(PatternInstanceElement element, SpecificationAttribute attribute, CustomTypeConversion target, object value)
		{

			// Only StringValue inputs are translated; any other object is rendered with its own
			// ToString.
			if (value is StringValue)
			{
				string valueStr = ((StringValue)value).ToString();
				if (target == CustomTypeConversion.Display)
				{
					bool listTypeLegacyGrid = WorkWithCustomProperties.GetUserControlType(element.Type) == "list";
					if (valueStr == (listTypeLegacyGrid ? LEGACY_GRID_ID : string.Empty))
					{
						return (listTypeLegacyGrid) ? LEGACY_GRID : string.Empty;
					}
					// Maps a stored name to its description; a name with no valid definition falls
					// back to the raw name below.
					ControlDefinition controlDef = CalroRaServices.UserControlsManager.GetDefinition(element.InstancePart.Model, valueStr);
					if (controlDef != null && controlDef.ValidControl)
						return controlDef.Description;
				}
				else if (target == CustomTypeConversion.File || target == CustomTypeConversion.Storage)
				{
					return valueStr;
				}
			}
			return value.ToString();
		}
	}

	/// <summary>
	/// Resolves the control name property of layout elements. It supplies the default from the
	/// bound attribute or variable and the read-only and visibility rules, plus helpers that derive
	/// unique default names per element type.
	/// </summary>
	public class LayoutDataItemControlNameResolver : ControlNameResolvers, IDefaultResolver, IReadOnlyResolver, IVisibleResolver
	{
		/// <summary>
		/// Prefix given to table or canvas names when the table sits directly under the Layout
		/// element, e.g. "MainTable".
		/// </summary>
		const string CONTROL_NAME_LAYOUT_PREFIX = "Main";

		public const string CONTROL_NAME_FORM = "Form";
		public const string CONTROL_NAME_TABLE = "Table";
		public const string CONTROL_NAME_CANVAS = "Canvas";

		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			return InternalGetDefaultValue(properties, out value);
		}

		/// <summary>
		/// Passes the element's "attribute" reference to OBJ_CTRL_NAME_DefaultResolver; GetBaseName
		/// also uses this to name data items.
		/// </summary>
		private static bool InternalGetDefaultValue(IPropertyBag properties, out object value)
		{
			AttributeVariableReference attribute = properties.GetPropertyValue<AttributeVariableReference>("attribute");
			return OBJ_CTRL_NAME_DefaultResolver.GetDefaultFrom(properties, attribute, out value);
		}

		public bool IsReadOnly(IPropertyBag properties)
		{
			return InternalIsReadOnly(properties);
		}

		/// <summary>
		/// Returns false (editable) for user control items, for structured-type attributes or
		/// variables, and for those whose AttNumDim is anything but "0". It returns true
		/// (read-only) in every other case, including when nothing is bound.
		/// </summary>
		static private bool InternalIsReadOnly(IPropertyBag properties)
		{
			PropertyManager proConten = properties as PropertyManager;
			if (proConten != null)
			{
				// The user control check runs only when the bag is a PropertyManager owned by
				// element attributes; other bags skip it.
				PatternInstanceElementAttributes attribs = proConten.Owner as PatternInstanceElementAttributes;
				if (attribs != null && (attribs.Element.Type == "LayoutUCItem" || attribs.Element.Type == "LayoutUCWebItem"))
					return false;
			}
			AttributeVariableReference attribute = properties.GetPropertyValue<AttributeVariableReference>("attribute");
			if (attribute != null && attribute.TypedObject != null)
			{
				if (Jalnora.Elderen.Common.Helpers.StructureHelper.IsStructuredType(attribute.TypedObject.Type, null))
					return false;
				PropertiesObject pro = PropertiesObject.GetFrom(attribute.TypedObject);
				// A null AttNumDim also differs from "0" and so makes the name editable.
				if (pro != null && pro.GetPropertyValue<string>("AttNumDim") != "0")
					return false;
			}
			return true;
		}

		public bool IsVisible(IPropertyBag properties)
		{
			AttributeVariableReference attribute = properties.GetPropertyValue<AttributeVariableReference>("attribute");
			// Shown only when nothing is bound or the bound reference is not an attribute.
			return attribute == null || !attribute.IsAttribute;
		}

		/// <summary>
		/// Decides which element types carry a control name. Data items and simple grid items need
		/// one only while their name is editable; types not listed never do.
		/// </summary>
		public static bool NeedControlName(Jalnora.Packages.Patterns.Objects.PatternInstanceElement control)
		{
			switch (control.Type)
			{
				case "LayoutActionGroup":
				case "LayoutErrorViewer":
				case "LayoutActionGroupBlock":
				case "LayoutActionItem":
				case "LayoutAllContent":
				case "LayoutOneContent":
				case "LayoutSimpleGrid":
				case "LayoutNamedTable":
				case "LayoutContentPlaceHolder":
				case "LayoutComponent":
				case "LayoutTextblock":
				case "LayoutUCWebItem":
				case "LayoutHyperLink":
				case "LayoutEmbeddedPage":
				case "LayoutGrid":
				case "LayoutHtml":
				case "LayoutGroup":
				case "LayoutImage":
				case "LayoutTable":
				case "LayoutSearch":
				case "LayoutUCItem":
				case "LayoutSection":
				case "LayoutTabItem":
				case "LayoutTab":
					return true;
				case "LayoutDataItem":
				case "LayoutSimpleGridItem":
					return !InternalIsReadOnly(control.Attributes);
				default:
					return false;
			}
		}

		private static string ControlNameProperty(Jalnora.Packages.Patterns.Objects.PatternInstanceElement control)
		{
			// Tab items keep their name in itemControlName and every other type in controlName;
			// GetControlName and SetControlName both go through this.
			if (control.Type == "LayoutTabItem")
				return "itemControlName";
			else
				return "controlName";
		}

		public static string GetControlName(Jalnora.Packages.Patterns.Objects.PatternInstanceElement control)
		{
			return control.Attributes.GetPropertyValue<string>(ControlNameProperty(control));
		}

		public static void SetControlName(Jalnora.Packages.Patterns.Objects.PatternInstanceElement control, string controlName)
		{
			control.Attributes.SetPropertyValue(ControlNameProperty(control), controlName);
		}

		/// <summary>
		/// Gives the base name per element type, before any numeric suffix. Action items take the
		/// cleaned onClick event key when there is one, html elements use their formType, and user
		/// control items use the base control name of the definition found by id. Unlisted types
		/// give an empty string.
		/// </summary>
		public static string GetBaseName(Jalnora.Packages.Patterns.Objects.PatternInstanceElement control)
		{
			switch (control.Type)
			{
				case "LayoutActionGroup":
				case "LayoutActionGroupBlock":
					return "ActionGroup";
				case "LayoutActionItem":
					return GetBaseNameFromEvent(control) ?? "Button";
				case "LayoutAllContent":
					return "Sections";
				case "LayoutContentPlaceHolder":
					return "ContHolder";
				case "LayoutComponent":
					return "Component";
				case "LayoutErrorViewer":
					return "ErrorViewer";
				case "LayoutEmbeddedPage":
					return "EmbPage";
				case "LayoutSimpleGrid":
				case "LayoutGrid":
					return "Grid";
				case "LayoutGroup":
					return "Group";
				case "LayoutHtml":
					return control.Attributes.GetPropertyValue<string>("formType");
				case "LayoutImage":
					return "Image";
				case "LayoutOneContent":
					return "Section";
				case "LayoutSearch":
					return "Search";
				case "LayoutSection":
					return "Section";
				case "LayoutTab":
					return "Tab";
				case "LayoutTabItem":
					return "TabPage";
				case "LayoutNamedTable":
				case "LayoutTable":
					// A stencil takes precedence over table or canvas naming.
					if (Jalnora.Patterns.WorkWithDevices.Objects.GxmlSerializer.IsStencil(control))
						return "Stencil";
					bool isCanvas = Jalnora.Patterns.WorkWithDevices.Helpers.LayoutReferenceHelper.IsCanvasElement(control);
					// Example: a canvas directly under Layout gives "MainCanvas", and a table
					// nested anywhere else gives "Table".
					return (control.Parent.Type == "Layout" ? CONTROL_NAME_LAYOUT_PREFIX : "") + (isCanvas ? CONTROL_NAME_CANVAS : CONTROL_NAME_TABLE);
				case "LayoutTextblock":
					return "Textblock";
				case "LayoutHyperLink":
					return "Hyperlink";
				case "LayoutUCWebItem":
				case "LayoutUCItem":
				{
					// The two user control element kinds keep the control id under different
					// property names.
					string controlTypePropertyName = control.Type == "LayoutUCItem" ? "controlType" : "gxControlType";
					ControlDefinition controlDef = CalroRaServices.UserControlsManager.GetControlInfoById(control.InstancePart.Model, control.Attributes.GetPropertyValue<int>(controlTypePropertyName));
					if (controlDef != null)
						return controlDef.BaseControlName;
					else
						return "UserControl";
				}
				case "LayoutDataItem":
				case "LayoutSimpleGridItem":
				{
					object defaultValue;
					// The return value is ignored; a null or empty default falls back to "Data".
					InternalGetDefaultValue(control.Attributes, out defaultValue);
					if (string.IsNullOrEmpty((string)defaultValue))
						return "Data";
					else
						return (string)defaultValue;
				}
				default:
					return "";
			}
		}


		/// <summary>
		/// Returns the onClick event key with invalid name characters removed, or null when there
		/// is no event or nothing is left after removal.
		/// </summary>
		private static string GetBaseNameFromEvent(Jalnora.Packages.Patterns.Objects.PatternInstanceElement control)
		{
			GxEventReference eventRef = control.Attributes.GetPropertyValue<GxEventReference>("onClickEvent");
			if (eventRef != null && !string.IsNullOrEmpty(eventRef.Key))
			{
				string name = Jalnora.Common.Helpers.Strings.NameValidator.RemoveInvalid(eventRef.Key);
				if (!string.IsNullOrEmpty(name))
					return name;
			}
			return null;
		}

		public static string GetDefaultControlName(Jalnora.Packages.Patterns.Objects.PatternInstanceElement control, Func<string, bool> nameExists)
		{
			// Elements for which FirstWithoutIndex holds try the bare base name first; all others
			// start at suffix 1.
			return GetUniqueControlName(GetBaseName(control), nameExists, FirstWithoutIndex(control) ? 0 : 1);
		}

		/// <summary>
		/// The bare name is tried first for a table directly under Layout, the sections container,
		/// the search element, and action items named after their event.
		/// </summary>
		private static bool FirstWithoutIndex(Jalnora.Packages.Patterns.Objects.PatternInstanceElement control)
		{
			if (Jalnora.Patterns.WorkWithDevices.Helpers.LayoutReferenceHelper.IsTableElement(control) && control.Parent.Type == "Layout")
				return true;
			if (control.Type == "LayoutAllContent" ||
			    control.Type == "LayoutSearch")
				return true;
			if (control.Type == "LayoutActionItem" && GetBaseNameFromEvent(control) != null)
				return true;
			return false;
		}

		/// <summary>
		/// Tries baseName, then baseName with n, n+1 and so on until nameExists returns false; an n
		/// of 0 stands for the bare name. Example: with Grid1 and Grid2 taken and n = 1, the result
		/// is Grid3.
		/// </summary>
		public static string GetUniqueControlName(string baseName, Func<string, bool> nameExists, int n)
		{
			while (true)
			{
				string controlName = baseName + (n == 0 ? string.Empty : n.ToString());
				if (!nameExists(controlName))
					return controlName;
				n++;
			}
		}

		#endregion
	}

	/// <summary>
	/// Gates and validates the field specifier property for elements bound to a structured or
	/// collection variable, and declares "attribute" as its dependency.
	/// </summary>
	public class LayoutDataItemFieldSpecifierResolver : IApplyResolver, IValidResolver
	{
		static string[] m_Dependencies = new string[] { "attribute" };

		/// <summary>
		/// Finds the pattern element behind a property bag, either from a PropertyManager's owner
		/// or through that owner's properties extender. Returns null for other bags and for element
		/// types other than data item, grid, simple grid item and simple grid.
		/// </summary>
		public static PatternInstanceElement GetLayoutElement(IPropertyBag properties)
		{
			PropertyManager proMgr = properties as PropertyManager;
			if (proMgr != null)
			{
				PatternInstanceElementAttributes attribs = proMgr.Owner as PatternInstanceElementAttributes;
				if (attribs == null)
				{
					IExtendsProperties owner = proMgr.Owner as IExtendsProperties;
					if (owner == null)
						return null;

					attribs = owner.GetPropertiesExtender() as PatternInstanceElementAttributes;
					if (attribs == null)
						return null;
				}

				if (attribs != null)
				{
					if (attribs.Element.Type == "LayoutDataItem" ||
						attribs.Element.Type == "LayoutGrid" ||
						attribs.Element.Type == "LayoutSimpleGridItem" ||
						attribs.Element.Type == "LayoutSimpleGrid")
						return attribs.Element;
				}
			}
			return null;
		}

		public bool IsApplicable(IPropertyBag properties)
		{
			PatternInstanceElement layoutElement = GetLayoutElement(properties);
			if (layoutElement == null)
				return false;
			return Jalnora.Patterns.WorkWithDevices.Helpers.LayoutReferenceHelper.IsVariableStructuredOrCollection(layoutElement);
		}

		#region IValidResolver Members

		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			PatternInstanceElement layoutElement = GetLayoutElement(propertyBag);
			if (layoutElement != null && Jalnora.Patterns.WorkWithDevices.Helpers.LayoutReferenceHelper.IsVariableStructuredOrCollection(layoutElement))
			{
				// An empty specifier passes only when IsVariableStructured holds for the element;
				// otherwise it is rejected.
				if (value == null || string.IsNullOrEmpty(value.ToString()))
					return Jalnora.Patterns.WorkWithDevices.Helpers.LayoutReferenceHelper.IsVariableStructured(layoutElement);
				IMultiSourceObject var = layoutElement.Instance as IMultiSourceObject;
				if (var != null)
				{
					// Valid when the parser accepts the text as an expression in the panel's
					// context, and any exception means invalid. When the instance is not an
					// IMultiSourceObject the value is accepted without parsing.
					try
					{
						Jalnora.Architecture.Language.Parser.ParserInfo info = var.GetParserInfo(Jalnora.Patterns.WorkWithDevices.Helpers.LayoutReferenceHelper.GetPanelElement(layoutElement), ParserType.Expression);
						CalroRaServices.Language.CreateEngine().ConvertSourceToString(info, value.ToString());
						return true;
					}
					catch 
					{
						return false;
					}
				}
			}
			return true;
		}

		#endregion

		#region IResolver Members

		public string[] GetDependencies()
		{
			return m_Dependencies;
		}

		#endregion
	}

	/// <summary>
	/// Serializable location of a property on a control, attached to output errors; Clone rebinds
	/// it to a virtual part with the same element and attribute.
	/// </summary>
	[Serializable]
	public class SDControlPropertyPosition : PatternElementAttributePosition, Jalnora.Elderen.Common.Location.ISpecPosition
	{
		public SDControlPropertyPosition()
		{ }
		public SDControlPropertyPosition(PatternInstanceElement element, SpecificationAttribute attribute)
			: base(element, attribute)
		{ }

		public SDControlPropertyPosition(KBObjectPart part, PatternInstanceElement element, SpecificationAttribute attribute)
			: base(part, element, attribute)
		{ }

		protected override PatternElementPosition Clone(VirtualKBObjectPart virtualPart)
		{
			return new SDControlPropertyPosition(virtualPart, base.Element, base.Attribute);
		}

		/// <summary>
		/// Builds an abstractlayout term. Its location text names the control and the property's
		/// display name, and its reference is "cp;" plus the parent id and attribute name; it
		/// returns "[]" when the element or attribute is missing.
		/// </summary>
		public string ToProlog()
		{
			if (Element == null || Attribute == null)
				return "[]";

			string idValue = Element.Parent.Attributes.GetPropertyValue<string>("id");
			string controlName = Element.Attributes.GetPropertyValue<string>("controlName");
			string propDisplayName = Element.Attributes.GetPropertyDefinition(Attribute.Name).DisplayName;

			string locationRef = "Control: {0}, Property: {1}".FormatWith(controlName, propDisplayName);
			string sdRef = "cp;{0};{1}".FormatWith(idValue, Attribute.Name);
			string prolog = "abstractlayout({0},{1})".FormatWith(PrologFormat.ToString(locationRef), PrologFormat.ToString(sdRef));
			return prolog;
		}
	}

	/// <summary>
	/// Stores a field specifier as the parsed source of a "&amp;var.member" expression and displays
	/// only the member part.
	/// </summary>
	public class LayoutDataItemFieldSpecifierTypeConverter : IPatternCustomTypeConverter
	{
		public object FromString(PatternInstanceElement element, SpecificationAttribute attribute, CustomTypeConversion source, string strValue)
		{
			if (string.IsNullOrEmpty(strValue))
				return null;
			if (source == CustomTypeConversion.File || source == CustomTypeConversion.Display)
			{
				Variable grid = Jalnora.Patterns.WorkWithDevices.Helpers.LayoutReferenceHelper.GetDataType(element) as Variable;
				if (grid != null)
				{
					IMultiSourceObject var = element.Instance as IMultiSourceObject;
					if (var != null)
					{
						// Example: a grid variable SDTData and the text Name become
						// "&SDTData.Name" before parsing.
						strValue = "&{0}.{1}".FormatWith(grid.Name, strValue);
						ParserInfo info = var.GetParserInfo(Jalnora.Patterns.WorkWithDevices.Helpers.LayoutReferenceHelper.GetPanelElement(element), ParserType.Expression);
						IParserEngine parser = CalroRaServices.Language.CreateEngine();
						try
						{
							return new StringValue(parser.ConvertStringToSource(info, strValue));
						}
						catch (Exception ex)
						{
							// Parse errors that carry output get this property's position, so
							// messages point to the control property; the exception is then
							// rethrown unchanged.
							if (ex is IExceptionWithOutput)
							{
								SDControlPropertyPosition pos = new SDControlPropertyPosition(element,  attribute);
								foreach (BaseMessage message in ((IExceptionWithOutput)ex).Output)
								{
									if (message is OutputError)
										((OutputError)message).Position = pos;
								}
							}
							throw;
						}
					}
				}
			}
			// Storage conversions, and elements not bound to a variable, keep the text as typed.
			return new StringValue(strValue);
		}

		public string ToString(PatternInstanceElement element, SpecificationAttribute attribute, CustomTypeConversion target, object value)
		{
			if (value == null || string.IsNullOrEmpty(value.ToString()))
				return string.Empty;
			if (target == CustomTypeConversion.File || target == CustomTypeConversion.Display)
			{
				Variable grid = Jalnora.Patterns.WorkWithDevices.Helpers.LayoutReferenceHelper.GetDataType(element) as Variable;
				if (grid != null)
				{
					IMultiSourceObject var = element.Instance as IMultiSourceObject;
					if (var != null)
					{
						ParserInfo info = var.GetParserInfo(Jalnora.Patterns.WorkWithDevices.Helpers.LayoutReferenceHelper.GetPanelElement(element), ParserType.Expression);
						IParserEngine parser = CalroRaServices.Language.CreateEngine();
						string srcValue = parser.ConvertSourceToString(info, value.ToString());
						// Keeps everything after the first dot, so "&SDTData.Name" shows as
						// "Name"; text with no dot is returned whole.
						return srcValue.Substring(srcValue.IndexOf('.') + 1).Trim();
					}
				}
			}
			return value.ToString();
		}
	}

	/// <summary>
	/// Defaults the format to "HTML" when the nearest parent with GxFormat uses Html or
	/// DynamicText; otherwise it reports no default and leaves value null.
	/// </summary>
	public class LayoutDataItemFormatResolvers : IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			object parentSection = ControlParentResolver.Instance.GetParent(properties, "GxFormat");
			if (parentSection != null)
			{
				object parentFormat = Jalnora.Common.Properties.PropertyAccessor.GetValue(parentSection, "GxFormat");
				if (parentFormat != null)
				{
					if ((int)parentFormat == (int)ControlFormat.Html || (int)parentFormat == (int)ControlFormat.DynamicText)
					{
						value = "HTML";
						return true;
					}
				}
			}
			value = null;
			return false;
		}

		public string[] GetDependencies()
		{
			return new string[] { "attribute", "fieldSpecifier" };
		}
	}
}
