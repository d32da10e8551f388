/*
 * Models one field, a bound attribute or variable, inside a device layout pattern instance, and
 * turns its settings into the strings a renderer needs. LoadFrom fills every property from a
 * "LayoutDataItem" element together with a flag saying whether that value was left at its default,
 * and SaveTo writes back only the values whose flag is cleared. The ST_ members build CSS classes,
 * inline width styles and an HTML attribute string of custom properties from those settings. Most
 * rendering members walk up the Parent chain, so Parent must be set before they are read.
 * ST_EnableShowPasswordHint also needs a prior LoadFrom call, which stores the source element.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.ComponentModel;
using System.Globalization;

using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.Structure;
using Jalnora.Common.Language;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Parts.WebForm;
using Jalnora.Elderen.Common.Services;
using Jalnora.Elderen.Common.Types;
using Jalnora.Patterns.WorkWithDevices.Editor;
using Jalnora.Packages.Patterns;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Packages.Patterns.Specification;
using Jalnora.Architecture.Language.Services;



namespace Jalnora.Patterns.WorkWithDevices
{
    public class LayoutDataItemElement : ILayoutElement, IWorkWithDevicesInstanceElement
    {
        /// <summary>
        /// Appended once to the end of the theme class list in ST_Label_Class, after the join has
        /// already placed it after every earlier class.
        /// </summary>
        private const string LABEL_CLASS_SUFIX = "Label";
        /// <summary>
        /// Re-entry guard shared by every instance because it is static. While either property-map
        /// reader is running, a nested call to either one returns an empty map instead of reading
        /// again. The readers reset it in a finally block.
        /// </summary>
        private static bool s_ReadingCustomProperties = false;
        /// <summary>
        /// Source element stored by OnLoadedFrom at the end of LoadFrom. It stays null until then,
        /// so ST_EnableShowPasswordHint cannot be read on an instance that was never loaded.
        /// </summary>
        PatternInstanceElement m_Element;
        private const string DEFAULT_FORM_GROUP_CLASS = "gx-default-form-group";

        /// <summary>
        /// Name of the element this item was loaded from. It stays "&lt;Unknown&gt;" for items
        /// built in code or by Clone.
        /// </summary>
        protected string m_ElementName;
        /// <summary>
        /// Extra named values set through SetPropertyValue. SaveTo writes them before the named
        /// properties, so a non-default named property with the same key overwrites an extra value.
        /// </summary>
        protected IDictionary<string, object> m_XProperties;
        /// <summary>
        /// Each property below is paired with an Is...Default flag. Setters clear the flag,
        /// LoadFrom copies it from the element, and SaveTo skips any property whose flag is still
        /// set.
        /// </summary>
        private string m_ControlName;
        private bool m_IsControlNameDefault;
        private ControlAttVarReference m_Attribute;
        private bool m_IsAttributeDefault;
        private StringValue m_FieldSpecifier;
        private bool m_IsFieldSpecifierDefault;
        private string m_LabelPosition;
        private bool m_IsLabelPositionDefault;
        private string m_LabelWidth;
        private bool m_IsLabelWidthDefault;
        private string m_LabelCaption;
        private bool m_IsLabelCaptionDefault;
        private string m_Readonly;
        private bool m_IsReadonlyDefault;
        private bool m_Autolink;
        private bool m_IsAutolinkDefault;
        private PatternThemeClassReference m_Class;
        private bool m_IsClassDefault;
        private bool m_Visible;
        private bool m_IsVisibleDefault;
        private string m_InvisibleMode;
        private bool m_IsInvisibleModeDefault;
        private bool m_Enabled;
        private bool m_IsEnabledDefault;
        private string m_Format;
        private bool m_IsFormatDefault;
        private string m_InviteMessage;
        private bool m_IsInviteMessageDefault;
        private string m_TimeInviteMessage;
        private bool m_IsTimeInviteMessageDefault;
        private string m_EnterKeyCaption;
        private bool m_IsEnterKeyCaptionDefault;
        private GxEventReference m_EnterEvent;
        private bool m_IsEnterEventDefault;
        private bool m_DisplaysKeyboardOnFocus;
        private bool m_IsDisplaysKeyboardOnFocusDefault;
        private bool m_ReturnOnClick;
        private bool m_IsReturnOnClickDefault;
        private string m_WebUserControlProperties;
        private bool m_IsWebUserControlPropertiesDefault;
        private string m_ControlNameForStencil;
        private bool m_IsControlNameForStencilDefault;
        private string m_AccessibleName;
        private bool m_IsAccessibleNameDefault;
        private string m_AccessibleNameControl;
        private bool m_IsAccessibleNameControlDefault;
        private string m_AccessibleNameCustom;
        private bool m_IsAccessibleNameCustomDefault;
        /// <summary>
        /// Set by the owning container through the internal Parent setter. Instance, Class and
        /// every responsive-layout check go through it and fail if it is null.
        /// </summary>
        private IWorkWithDevicesInstanceElement m_Parent;
        private string m_InternalPath;

        #region ILayoutElement

        /// <summary>
        /// Uses the bound attribute's name as the layout id. Reading it while Attribute is null
        /// throws a NullReferenceException.
        /// </summary>
        String ILayoutElement.Id
        {
            get { return this.Attribute.Name; }
        }

        /// <summary>
        /// A data item is a leaf in the layout tree, so this iterator yields no children.
        /// </summary>
        IEnumerable<ILayoutElement> ILayoutElement.Items
        {
            get { yield break; }
        }
        #endregion

        #region Custom Properties

        /// <summary>
        /// Returns an empty string when the element's specification defines no custom properties.
        /// Otherwise it formats every definition found there.
        /// </summary>
        public static string ReadCustomProperties(PatternInstanceElement element)
        {
            if (element.Specification.CustomPropertyDefinition == null)
                return "";

            return ReadCustomProperties(element, element.Specification.CustomPropertyDefinition.Properties);
        }

        /// <summary>
        /// Reads the non-default values into a map and then formats them as HTML attributes in one
        /// step.
        /// </summary>
        public static string ReadCustomProperties(PatternInstanceElement element, PropDefinitionCollection properties)
        {
            return ConvertCustomProperties(ReadCustomPropertiesMap(element, properties));
        }

        /// <summary>
        /// Merges two maps. Specification custom properties are read first, then user-control
        /// values overwrite entries with the same key, and finally the ignored names are removed
        /// with case-sensitive matching. For example, custom {a=1, b=2}, user control {b=3} and
        /// ignore {a} produce ` b="3"`. The method returns an empty string when no custom
        /// definition exists, even if user-control properties are set.
        /// </summary>
        public static string ReadCustomWithUserControlProperties(PatternInstanceElement element, IEnumerable<string> ignoreEnum)
        {
            if (element.Specification.CustomPropertyDefinition == null)
                return "";

            IDictionary<string, string> defaultPropertiesMap = ReadCustomPropertiesMap(element, element.Specification.CustomPropertyDefinition.Properties);

            // This runs only after ReadCustomPropertiesMap has returned and its finally block has
            // cleared the guard. Because the two calls are sequential rather than nested, the
            // second read is not blocked by the guard.
            IDictionary<string, string> userControlPropertiesMap = ReadUserControlPropertiesMap(element);
            foreach (KeyValuePair<string, string> entry in userControlPropertiesMap)
            {
                defaultPropertiesMap[entry.Key] = entry.Value;
            }

            foreach(string ignore in ignoreEnum)
            {
                // Dictionary.Remove ignores names that are not present, so every entry in
                // ignoreEnum may be absent.
                defaultPropertiesMap.Remove(ignore);
            }
            
            return ConvertCustomProperties(defaultPropertiesMap);
        }

        /// <summary>
        /// Emits one space-prefixed key="value" pair per entry in dictionary enumeration order, for
        /// example ` k1="v1" k2="v2"`. Only the values pass through the XML escape; keys are
        /// written as they are. An empty map gives an empty string.
        /// </summary>
        public static string ConvertCustomProperties(IDictionary<string, string> map)
        {
            StringBuilder builder = new StringBuilder();
            foreach (KeyValuePair<string, string> pair in map)
            {
                builder.AppendFormat(" {0}=\"{1}\"",pair.Key, HtmlHelpers.ConvertToSpecialXMLCharacters(pair.Value));
            }
            return builder.ToString();
        }


        /// <summary>
        /// Looks up a descriptor on the element for each definition and skips names that have none.
        /// A value is included when it is not the default, or when its descriptor carries the
        /// "WebLayoutSendDefault" flag. Values are converted to their string storage form, and null
        /// results are dropped. Entries are keyed by the descriptor's name through the indexer, so
        /// a repeated name keeps its last value.
        /// </summary>
        private static IDictionary<string, string> ReadCustomPropertiesMap(PatternInstanceElement element, PropDefinitionCollection properties)
        {
            Dictionary<string, string> map = new Dictionary<string, string>();

            // Nested call while a read is already in progress: it returns the empty map instead of
            // recursing.
            if (s_ReadingCustomProperties)
                return map;

            s_ReadingCustomProperties = true;
            try
            {
                // The descriptor's converter is given a context built on the element's attributes,
                // so conversion sees the same property set the value came from.
                foreach (PropDefinition propDef in properties)
                {
                    PropertyManager.PropertySpecDescriptor pd = element.Attributes.GetPropertyDescriptor(propDef.Name);
                    if (pd != null)
                    {
                        if (!pd.IsDefaultValue || pd.HasFlag("WebLayoutSendDefault"))
                        {
                            TypeDescriptorContext context = new TypeDescriptorContext(pd, element.Attributes);
                            string var = PropertiesObject.ConvertPropertyValueToString(pd.PropertyType, typeof(StringStorage), pd.Converter, context, pd.Value);

                            if (var != null)
                            {
                                map[pd.Name] = var.ToString();
                            }
                        }
                    }
                }
            }
            finally
            {
                // Runs even if a conversion throws. Without it the flag would stay set, and every
                // later read on any instance would return an empty map.
                s_ReadingCustomProperties = false;
            }

            return map;
        }

        /// <summary>
        /// Collects non-default values from the attribute's user-control property set. Support
        /// properties are skipped, and unlike the custom-property reader there is no flag that
        /// forces defaults to be sent. Entries are added with Dictionary.Add, so two definitions
        /// with the same descriptor name throw an ArgumentException. An absent user-control
        /// property set yields an empty map.
        /// </summary>
        private static IDictionary<string, string> ReadUserControlPropertiesMap(PatternInstanceElement element)
        {
            Dictionary<string, string> map = new Dictionary<string, string>();

            if (s_ReadingCustomProperties)
                return map;

            s_ReadingCustomProperties = true;
            try
            {
                PropertiesObject ucProperties = AttributeControlProperties.GetUserControlProperties(element);
                if (ucProperties != null)
                {
                    foreach (PropDefinition propDef in ucProperties.GetPropertiesDefinition())
                    {
                        if (!AttributeControlProperties.IsSupportProperty(propDef))
                        {
                            PropertyManager.PropertySpecDescriptor pd = ucProperties.GetPropertyDescriptor(propDef.Name);

                            if (!pd.IsDefaultValue)
                            {
                                TypeDescriptorContext context = new TypeDescriptorContext(pd, element.Attributes);
                                string value = PropertiesObject.ConvertPropertyValueToString(pd.PropertyType, typeof(StringStorage), pd.Converter, context, pd.Value);

                                if (value != null)
                                {
                                    map.Add(pd.Name, value.ToString());
                                }
                            }
                        }
                    }
                }
            }
            finally
            {
                // Cleared in finally for the same reason as in ReadCustomPropertiesMap, so that a
                // failed read does not block all later reads.
                s_ReadingCustomProperties = false;
            }

            return map;
        }
        #endregion Custom Properties


        /// <summary>
        /// Attribute string computed once in OnLoadedFrom. It stays null on instances that were
        /// never loaded.
        /// </summary>
        public string ST_CustomProperties { get; private set; }
        /// <summary>
        /// False only for the exact value "None". "Platform Default" and every other position count
        /// as showing the label.
        /// </summary>
        public bool ST_ShowLabel { get { return LabelPosition != "None"; } }
        /// <summary>
        /// Casts the owning instance, so this throws an InvalidCastException unless the item
        /// belongs to a render-time instance.
        /// </summary>
        public bool ST_IsPreview { get { return ((WorkWithDevicesInstanceForRender)this.Instance).Options.IsPreview; } }
        /// <summary>
        /// Reads straight from the stored source element rather than from a field, so it requires
        /// LoadFrom to have run.
        /// </summary>
        public bool ST_EnableShowPasswordHint { get { return m_Element.Attributes.GetPropertyValue<bool>("idEnableShowPasswordHint"); } }
        /// <summary>
        /// True only for variables whose type object is a collection or a structured type.
        /// Attributes and untyped variables give false.
        /// </summary>
        public bool ST_IsSDT { get { return Attribute.IsVariable && Attribute.TypedObject != null && (Attribute.TypedObject.IsCollection || Jalnora.Elderen.Common.Helpers.StructureHelper.IsStructuredType(Attribute.TypedObject.Type)); } }
        /// <summary>
        /// True for variables whose type properties report an "AttNumDim" value other than "0", and
        /// that includes a null value. It is false when no properties object can be obtained,
        /// because the type pattern does not match null.
        /// </summary>
        public bool ST_IsVectorOrArray { get { return Attribute.IsVariable && Attribute.TypedObject != null && (PropertiesObject.GetFrom(Attribute.TypedObject) is PropertiesObject typeProperties && typeProperties.GetPropertyValue<string>("AttNumDim") != "0"); } }
        public string ST_Label_Class
        {
            // Combines a layout class with the theme classes, each suffixed with "Label". Outside
            // a responsive table the layout class is always "gx-form-item". Inside one, a top
            // label spans the full row as "col-xs-12". Otherwise one class is built per responsive
            // scale from this cell's label width.
            get 
            { 
                string newClass = string.Empty;
                if (IsResponsiveTable)
                {
                    if (LabelPosition == LabelPositionValue.Top)
                    {
                        newClass = "col-xs-12";
                    }
                    else
                    {
                        // Expects the item to sit in a cell, inside a row, inside a table. If any
                        // link in that chain has another type, no scale classes are produced and
                        // the layout class is empty.
                        LayoutTableElement table = this.Parent.Parent.Parent as LayoutTableElement;
                        LayoutTableRowElement row = this.Parent.Parent as LayoutTableRowElement;
                        LayoutTableCellElement cell = this.Parent as LayoutTableCellElement;
                        string newLabelClasses = string.Empty;
                        if (table != null && row != null && cell != null)
                        {
                            // Starts at the full width of 12, so a scale whose label width repeats
                            // the previously emitted width, including a leading 12, adds no class.
                            // For example, scales with label widths 12, 4 and 4 give a single
                            // class "col-X-4", where X is the second scale's abbreviation.
                            uint currentCellWidthTwelves = 12;
                            List<string> labelScaleClasses = new List<string>();
                            foreach (ResponsiveScaleValues respSize in table.ResponsiveSizes.Values)
                            {
                                int rowIndex = table.Rows.IndexOf(row);
                                // Scales that define fewer rows or cells than this item's position
                                // are skipped rather than treated as errors.
                                if (rowIndex < respSize.Rows.Count)
                                {
                                    ResponsiveRowsValues respRow = respSize.Rows[rowIndex];
                                    int cellIndex = row.Cells.IndexOf(cell);
                                    if (cellIndex < respRow.Cells.Count)
                                    {
                                        uint labelWidthTwelves = respRow.Cells[cellIndex].LabelWidthTwelves;
                                        if (labelWidthTwelves != currentCellWidthTwelves)
                                        {
                                            labelScaleClasses.Add("col-" + ResponsiveSizesConverter.ScaleToAbbreviation(respSize.Scale) + "-" + labelWidthTwelves.ToString());
                                            currentCellWidthTwelves = labelWidthTwelves;
                                        }
                                    }
                                }
                            }
                            newLabelClasses = string.Join(" ", labelScaleClasses);
                        }
                        newClass = newLabelClasses;
                    }
                }
                else
                {
                    newClass = "gx-form-item";
                }
                var classes = String.Join("Label ", this.Class.Split(' '));
                if (!string.IsNullOrEmpty(classes))
                {
                    classes += LABEL_CLASS_SUFIX;
                }

                // Always joins with a space, so the result has a trailing space when there are no
                // theme classes and a leading space when the layout class is empty.
                var classToUse = $"{newClass} {classes}";
                return classToUse;
            }
        }

        public string ST_Data_Class
        {
            // Grid classes for the control part of the field. No label means no class at all, and
            // a non-responsive layout uses "gx-form-item". A top label in a responsive table uses
            // "col-xs-12". Otherwise each scale gets the remaining twelfths after its label width.
            // This getter checks "None" first, while ST_Label_Class does not.
            get
            {
                if (LabelPosition == LabelPositionValue.None)
                {
                    return string.Empty;
                }
                if (!IsResponsiveTable)
                {
                    return "gx-form-item";
                }

                if (LabelPosition == LabelPositionValue.Top)
                {
                    return "col-xs-12";
                }

                LayoutTableElement table = this.Parent.Parent.Parent as LayoutTableElement;
                LayoutTableRowElement row = this.Parent.Parent as LayoutTableRowElement;
                LayoutTableCellElement cell = this.Parent as LayoutTableCellElement;
                if (table != null && row != null && cell != null)
                {
                    uint currentControlWidthTwelves = 12;
                    List<string> controlScaleClasses = new List<string>();
                    foreach (ResponsiveScaleValues respSize in table.ResponsiveSizes.Values)
                    {
                        int rowIndex = table.Rows.IndexOf(row);
                        if (rowIndex < respSize.Rows.Count)
                        {
                            ResponsiveRowsValues respRow = respSize.Rows[rowIndex];
                            int cellIndex = row.Cells.IndexOf(cell);
                            if (cellIndex < respRow.Cells.Count)
                            {
                                ResponsiveCellValues respCell = respRow.Cells[cellIndex];
                                // The control takes what the label leaves, so a label width of 4
                                // gives "col-X-8". A label width of 12 leaves 0, which is mapped
                                // to 12 so the control takes a full row of its own.
                                uint controlWidthTwelves = 12 - respCell.LabelWidthTwelves;
                                if (controlWidthTwelves == 0)
                                {
                                    controlWidthTwelves = 12;
                                }
                                // Same de-duplication as in ST_Label_Class: starting from 12, a
                                // scale with the same control width as the last emitted class adds
                                // nothing.
                                if (controlWidthTwelves != currentControlWidthTwelves)
                                {
                                    controlScaleClasses.Add("col-" + ResponsiveSizesConverter.ScaleToAbbreviation(respSize.Scale) + "-" + controlWidthTwelves.ToString());
                                    currentControlWidthTwelves = controlWidthTwelves;
                                }
                            }
                        }
                    }
                    return string.Join(" ", controlScaleClasses);
                }
                
                // Reached when the parent chain is not cell, row and table, so the control gets no
                // grid class.
                return string.Empty;
            }
        }

        /// <summary>
        /// Width of field label
        /// </summary>
        public string ST_Label_Style
        {
            // Outside responsive tables the label gets an inline width: a top label gets "width:
            // 100%;" and any other position gets LabelWidth as it is, for example "25%" gives
            // "width: 25%;". Responsive tables size through classes, so this returns an empty
            // string there. "None" is not special-cased here.
            get 
            {
                if (!IsResponsiveTable)
                {
                    if (LabelPosition == LabelPositionValue.Top)
                    {
                        return GetWidthStyle("100%");
                    }
                    return GetWidthStyle(LabelWidth);
                }
                return "";
            }
        }

        public string ST_Data_Style
        {
            // Outside responsive tables the control gets the rest of the row. "None" gives no
            // style, "Top" gives full width, and otherwise a LabelWidth of "25%" parses to 25 and
            // yields "width: 75%;". Both the parse and string.Format use the current culture, so a
            // fractional width must use that culture's decimal separator.
            get
            {
                if (!IsResponsiveTable)
                {
                    if (LabelPosition == LabelPositionValue.None)
                    {
                        return "";
                    }

                    if (LabelPosition == LabelPositionValue.Top)
                    {
                        return GetWidthStyle("100%");
                    }
                    double controlWidth = 100 - this.ParsePercentageValue(LabelWidth);
                    return GetWidthStyle(string.Format("{0}%", controlWidth));
                }
                return "";
            }
        }

        public string ST_Group_Class
        {
            // Adds "gx-label-top" to the default group class only for top labels outside
            // responsive tables. Responsive tables get no group class.
            get 
            {
                if (!IsResponsiveTable)
                {
                    if (LabelPosition == LabelPositionValue.Top)
                    {
                        return DEFAULT_FORM_GROUP_CLASS + " " + "gx-label-top";
                    }
                    return DEFAULT_FORM_GROUP_CLASS;
                }
                return "";
            }
        }


        private string GetWidthStyle(string widthValue)
        {
            return "width: " + widthValue + ";";
        }

        /// <summary>
        /// Looks three levels up the parent chain for a table whose TableType is exactly
        /// "Responsive". It throws a NullReferenceException if Parent or Parent.Parent is null.
        /// </summary>
        private bool IsResponsiveTable
        {
            get
            {
                LayoutTableElement table = this.Parent.Parent.Parent as LayoutTableElement;
                return (table != null && table.TableType == "Responsive");
            }
        }

        /// <summary>
        /// Only values ending in "%" are parsed; anything else, such as "200px", counts as 0, so
        /// the control takes the full 100%. A null argument throws, and a non-numeric percentage
        /// such as "abc%" throws a FormatException.
        /// </summary>
        private double ParsePercentageValue(string percentage)
        {
            string valueToParse = "0";
            if (percentage.EndsWith("%"))
            {
                valueToParse = percentage.Substring(0, percentage.Length - 1);
            }

            return double.Parse(valueToParse);
        }

        public LayoutDataItemElement()
        {
            Initialize();
        }

        /// <summary>
        /// Setting Attribute through its setter marks it non-default, so SaveTo writes it even
        /// before any other change.
        /// </summary>
        public LayoutDataItemElement(ControlAttVarReference attribute)
        {
            Initialize();
            Attribute = attribute;
        }

        /// <summary>
        /// Restores every property to its default and sets every default flag. It also replaces the
        /// extra-property dictionary, which drops any values added earlier. Parent, InternalPath,
        /// the stored element and ST_CustomProperties are not touched. LoadFrom calls this before
        /// copying the element's values.
        /// </summary>
        public void Initialize()
        {
            m_ElementName = "<Unknown>";
            m_XProperties = new Dictionary<string, object>();
            m_ControlName = "";
            m_IsControlNameDefault = true;
            m_Attribute = null;
            m_IsAttributeDefault = true;
            m_FieldSpecifier = null;
            m_IsFieldSpecifierDefault = true;
            m_LabelPosition = LabelPositionValue.PlatformDefault;
            m_IsLabelPositionDefault = true;
            m_LabelWidth = "25%";
            m_IsLabelWidthDefault = true;
            m_LabelCaption = "";
            m_IsLabelCaptionDefault = true;
            m_Readonly = ReadonlyValue.True;
            m_IsReadonlyDefault = true;
            m_Autolink = true;
            m_IsAutolinkDefault = true;
            m_Class = null;
            m_IsClassDefault = true;
            m_Visible = true;
            m_IsVisibleDefault = true;
            m_InvisibleMode = InvisibleModeValue.KeepSpace;
            m_IsInvisibleModeDefault = true;
            m_Enabled = true;
            m_IsEnabledDefault = true;
            m_Format = FormatValue.Text;
            m_IsFormatDefault = true;
            m_InviteMessage = "";
            m_IsInviteMessageDefault = true;
            m_TimeInviteMessage = "Time";
            m_IsTimeInviteMessageDefault = true;
            m_EnterKeyCaption = EnterKeyCaptionValue.Default;
            m_IsEnterKeyCaptionDefault = true;
            m_EnterEvent = null;
            m_IsEnterEventDefault = true;
            m_DisplaysKeyboardOnFocus = false;
            m_IsDisplaysKeyboardOnFocusDefault = true;
            m_ReturnOnClick = false;
            m_IsReturnOnClickDefault = true;
            m_WebUserControlProperties = "";
            m_IsWebUserControlPropertiesDefault = true;
            m_ControlNameForStencil = "";
            m_IsControlNameForStencilDefault = true;
            m_AccessibleName = AccessibleNameValue.Custom;
            m_IsAccessibleNameDefault = true;
            m_AccessibleNameControl = null;
            m_IsAccessibleNameControlDefault = true;
            m_AccessibleNameCustom = "";
            m_IsAccessibleNameCustomDefault = true;
        }

        /// <summary>
        /// Delegates to the parent, so it throws a NullReferenceException until Parent has been
        /// assigned.
        /// </summary>
        public WorkWithDevicesInstance Instance
        {
            get { return Parent.Instance; }
        }

        public IWorkWithDevicesInstanceElement Parent
        {
            get { return m_Parent; }
            internal set { m_Parent = value; }
        }

        IWorkWithDevicesInstanceElement IWorkWithDevicesInstanceElement.Parent
        {
            get { return Parent; }
        }

        internal string ElementName
        {
            get { return m_ElementName; }
        }

        /// <summary>
        /// Stores an extra value under any name, overwriting an earlier one. SaveTo always writes
        /// it unless it is null, because extra values carry no default flag.
        /// </summary>
        public void SetPropertyValue(string name, object val)
        {
            m_XProperties[name] = val;
        }

        /// <summary>
        /// Looks only in the extra values added with SetPropertyValue, not in the named properties
        /// of this class.
        /// </summary>
        public bool TryGetPropertyValue(string name, out object val)
        {
            return m_XProperties.TryGetValue(name, out val);
        }

        /// <summary>
        /// Like every setter below, this clears the default flag even when the assigned value
        /// equals the default, so SaveTo will then write the value explicitly.
        /// </summary>
        public string ControlName
        {
            get { return m_ControlName; }
            set
            {
                m_ControlName = value;
                m_IsControlNameDefault = false;
            }
        }

        public ControlAttVarReference Attribute
        {
            get { return m_Attribute; }
            set
            {
                m_Attribute = value;
                m_IsAttributeDefault = false;
            }
        }

        public StringValue FieldSpecifier
        {
            get { return m_FieldSpecifier; }
            set
            {
                m_FieldSpecifier = value;
                m_IsFieldSpecifierDefault = false;
            }
        }

        public string LabelPosition
        {
            get { return m_LabelPosition; }
            set
            {
                m_LabelPosition = value;
                m_IsLabelPositionDefault = false;
            }
        }

        public string LabelWidth
        {
            get { return m_LabelWidth; }
            set
            {
                m_LabelWidth = value;
                m_IsLabelWidthDefault = false;
            }
        }

        public string LabelCaption
        {
            get { return m_LabelCaption; }
            set
            {
                m_LabelCaption = value;
                m_IsLabelCaptionDefault = false;
            }
        }

        public string Readonly
        {
            get { return m_Readonly; }
            set
            {
                m_Readonly = value;
                m_IsReadonlyDefault = false;
            }
        }

        public bool Autolink
        {
            get { return m_Autolink; }
            set
            {
                m_Autolink = value;
                m_IsAutolinkDefault = false;
            }
        }

        public PatternThemeClassReference ClassReference
        {
            get { return m_Class; }
            set
            {
                m_Class = value;
                m_IsClassDefault = false;
            }
        }

        /// <summary>
        /// String view of ClassReference, resolved against the instance's model, which means it
        /// needs Parent when a reference is set. Assigning null is ignored, so the class can only
        /// be cleared through ClassReference.
        /// </summary>
        public string Class
        {
            get
            {
                if (m_Class != null)
                {
                    return m_Class.ToString(Instance.Model);
                }
                return string.Empty;
            }
            set
            {
                if (value != null)
                {
                    m_Class = new PatternThemeClassReference(Instance.Model, value);
                    m_IsClassDefault = false;
                }
            }
        }

        public bool Visible
        {
            get { return m_Visible; }
            set
            {
                m_Visible = value;
                m_IsVisibleDefault = false;
            }
        }

        public string InvisibleMode
        {
            get { return m_InvisibleMode; }
            set
            {
                m_InvisibleMode = value;
                m_IsInvisibleModeDefault = false;
            }
        }

        public bool Enabled
        {
            get { return m_Enabled; }
            set
            {
                m_Enabled = value;
                m_IsEnabledDefault = false;
            }
        }

        public string Format
        {
            get { return m_Format; }
            set
            {
                m_Format = value;
                m_IsFormatDefault = false;
            }
        }

        public string InviteMessage
        {
            get { return m_InviteMessage; }
            set
            {
                m_InviteMessage = value;
                m_IsInviteMessageDefault = false;
            }
        }

        public string TimeInviteMessage
        {
            get { return m_TimeInviteMessage; }
            set
            {
                m_TimeInviteMessage = value;
                m_IsTimeInviteMessageDefault = false;
            }
        }

        public string EnterKeyCaption
        {
            get { return m_EnterKeyCaption; }
            set
            {
                m_EnterKeyCaption = value;
                m_IsEnterKeyCaptionDefault = false;
            }
        }

        public GxEventReference EnterEvent
        {
            get { return m_EnterEvent; }
            set
            {
                m_EnterEvent = value;
                m_IsEnterEventDefault = false;
            }
        }

        public bool DisplaysKeyboardOnFocus
        {
            get { return m_DisplaysKeyboardOnFocus; }
            set
            {
                m_DisplaysKeyboardOnFocus = value;
                m_IsDisplaysKeyboardOnFocusDefault = false;
            }
        }

        public bool ReturnOnClick
        {
            get { return m_ReturnOnClick; }
            set
            {
                m_ReturnOnClick = value;
                m_IsReturnOnClickDefault = false;
            }
        }

        public string WebUserControlProperties
        {
            get { return m_WebUserControlProperties; }
            set
            {
                m_WebUserControlProperties = value;
                m_IsWebUserControlPropertiesDefault = false;
            }
        }

        public string ControlNameForStencil
        {
            get { return m_ControlNameForStencil; }
            set
            {
                m_ControlNameForStencil = value;
                m_IsControlNameForStencilDefault = false;
            }
        }

        public string AccessibleName
        {
            get { return m_AccessibleName; }
            set
            {
                m_AccessibleName = value;
                m_IsAccessibleNameDefault = false;
            }
        }

        public string AccessibleNameControl
        {
            get { return m_AccessibleNameControl; }
            set
            {
                m_AccessibleNameControl = value;
                m_IsAccessibleNameControlDefault = false;
            }
        }

        public string AccessibleNameCustom
        {
            get { return m_AccessibleNameCustom; }
            set
            {
                m_AccessibleNameCustom = value;
                m_IsAccessibleNameCustomDefault = false;
            }
        }

        /// <summary>
        /// Copied from the element on LoadFrom and read back from it after SaveTo. Clone does not
        /// copy it.
        /// </summary>
        public string InternalPath
        {
            get { return m_InternalPath; }
            internal set { m_InternalPath = value; }
        }

        /// <summary>
        /// The null check runs first, but InternalPath is updated before the type check, so a wrong
        /// element type still overwrites the path before throwing. Initialize then clears old
        /// state, and each property is copied with its own default flag. OnLoadedFrom runs last,
        /// after all fields are filled.
        /// </summary>
        internal void LoadFrom(PatternInstanceElement element)
        {
            if (element == null)
                throw new ArgumentNullException("element");

            InternalPath = element.InternalPath;

            if (element.Type != "LayoutDataItem")
                throw new PatternInstanceException(string.Format("Objects of class '{0}' can only be loaded from elements of type '{1}'", GetType().FullName, "LayoutDataItem"));

            Initialize();
            m_ElementName = element.Name;
            m_ControlName = element.Attributes.GetPropertyValue<string>("controlName");
            m_IsControlNameDefault = element.Attributes.IsPropertyDefault("controlName");
            m_Attribute = element.Attributes.GetPropertyValue<ControlAttVarReference>("attribute");
            m_IsAttributeDefault = element.Attributes.IsPropertyDefault("attribute");
            m_FieldSpecifier = element.Attributes.GetPropertyValue<StringValue>("fieldSpecifier");
            m_IsFieldSpecifierDefault = element.Attributes.IsPropertyDefault("fieldSpecifier");
            m_LabelPosition = element.Attributes.GetPropertyValue<string>("labelPosition");
            m_IsLabelPositionDefault = element.Attributes.IsPropertyDefault("labelPosition");
            m_LabelWidth = element.Attributes.GetPropertyValue<string>("labelWidth");
            m_IsLabelWidthDefault = element.Attributes.IsPropertyDefault("labelWidth");
            m_LabelCaption = element.Attributes.GetPropertyValue<string>("labelCaption");
            m_IsLabelCaptionDefault = element.Attributes.IsPropertyDefault("labelCaption");
            m_Readonly = element.Attributes.GetPropertyValue<string>("readonly");
            m_IsReadonlyDefault = element.Attributes.IsPropertyDefault("readonly");
            m_Autolink = element.Attributes.GetPropertyValue<bool>("autolink");
            m_IsAutolinkDefault = element.Attributes.IsPropertyDefault("autolink");
            m_Class = element.Attributes.GetPropertyValue<PatternThemeClassReference>("class");
            m_IsClassDefault = element.Attributes.IsPropertyDefault("class");
            m_Visible = element.Attributes.GetPropertyValue<bool>("visible");
            m_IsVisibleDefault = element.Attributes.IsPropertyDefault("visible");
            m_InvisibleMode = element.Attributes.GetPropertyValue<string>("invisibleMode");
            m_IsInvisibleModeDefault = element.Attributes.IsPropertyDefault("invisibleMode");
            m_Enabled = element.Attributes.GetPropertyValue<bool>("enabled");
            m_IsEnabledDefault = element.Attributes.IsPropertyDefault("enabled");
            m_Format = element.Attributes.GetPropertyValue<string>("format");
            m_IsFormatDefault = element.Attributes.IsPropertyDefault("format");
            m_InviteMessage = element.Attributes.GetPropertyValue<string>("inviteMessage");
            m_IsInviteMessageDefault = element.Attributes.IsPropertyDefault("inviteMessage");
            m_TimeInviteMessage = element.Attributes.GetPropertyValue<string>("timeInviteMessage");
            m_IsTimeInviteMessageDefault = element.Attributes.IsPropertyDefault("timeInviteMessage");
            m_EnterKeyCaption = element.Attributes.GetPropertyValue<string>("EnterKeyCaption");
            m_IsEnterKeyCaptionDefault = element.Attributes.IsPropertyDefault("EnterKeyCaption");
            m_EnterEvent = element.Attributes.GetPropertyValue<GxEventReference>("EnterEvent");
            m_IsEnterEventDefault = element.Attributes.IsPropertyDefault("EnterEvent");
            m_DisplaysKeyboardOnFocus = element.Attributes.GetPropertyValue<bool>("DisplaysKeyboardOnFocus");
            m_IsDisplaysKeyboardOnFocusDefault = element.Attributes.IsPropertyDefault("DisplaysKeyboardOnFocus");
            m_ReturnOnClick = element.Attributes.GetPropertyValue<bool>("ReturnOnClick");
            m_IsReturnOnClickDefault = element.Attributes.IsPropertyDefault("ReturnOnClick");
            m_WebUserControlProperties = element.Attributes.GetPropertyValue<string>("WebUserControlProperties");
            m_IsWebUserControlPropertiesDefault = element.Attributes.IsPropertyDefault("WebUserControlProperties");
            m_ControlNameForStencil = element.Attributes.GetPropertyValue<string>("controlNameForStencil");
            m_IsControlNameForStencilDefault = element.Attributes.IsPropertyDefault("controlNameForStencil");
            m_AccessibleName = element.Attributes.GetPropertyValue<string>("accessibleName");
            m_IsAccessibleNameDefault = element.Attributes.IsPropertyDefault("accessibleName");
            m_AccessibleNameControl = element.Attributes.GetPropertyValue<string>("accessibleNameControl");
            m_IsAccessibleNameControlDefault = element.Attributes.IsPropertyDefault("accessibleNameControl");
            m_AccessibleNameCustom = element.Attributes.GetPropertyValue<string>("accessibleNameCustom");
            m_IsAccessibleNameCustomDefault = element.Attributes.IsPropertyDefault("accessibleNameCustom");
            OnLoadedFrom(element);
        }

        /// <summary>
        /// Builds the attribute string with the listed names removed through case-sensitive
        /// matching, then keeps the element for later direct reads by ST_EnableShowPasswordHint.
        /// </summary>
        private void OnLoadedFrom(PatternInstanceElement element)
        {
            string[] ignoredProperties = new string[] { "AttID", "CaptionClass", "CaptionStyle", "LayoutClass", "CaptionPosition", "CaptionExpression", "Class", "ReadOnly", "invitemsg", "ReturnOnClick" };
            ST_CustomProperties = ReadCustomWithUserControlProperties(element, ignoredProperties);
            m_Element = element;
        }

        /// <summary>
        /// Resets the target element first, so attributes that are not written here fall back to
        /// the element's defaults. Extra values are written before the named properties, all with
        /// silent setters, and the serializing marker is set for the whole write and reset at the
        /// end. The element's InternalPath is read back afterwards.
        /// </summary>
        internal void SaveTo(PatternInstanceElement element)
        {
            if (element == null)
                throw new ArgumentNullException("element");

            if (element.Type != "LayoutDataItem")
                throw new PatternInstanceException(string.Format("Objects of class '{0}' can only be saved to elements of type '{1}'", GetType().FullName, "LayoutDataItem"));

            element.Initialize();
            element.Attributes.SilentSetPropertyValue("PatternInstanceElementIsSerializing", true);

            foreach (KeyValuePair<string, object> xProperty in m_XProperties)
            {
                SaveAttribute(element, xProperty.Key, xProperty.Value, false);
            }

            SaveAttribute(element, "controlName", m_ControlName, m_IsControlNameDefault);
            SaveAttribute(element, "attribute", m_Attribute, m_IsAttributeDefault);
            SaveAttribute(element, "fieldSpecifier", m_FieldSpecifier, m_IsFieldSpecifierDefault);
            SaveAttribute(element, "labelPosition", m_LabelPosition, m_IsLabelPositionDefault);
            SaveAttribute(element, "labelWidth", m_LabelWidth, m_IsLabelWidthDefault);
            SaveAttribute(element, "labelCaption", m_LabelCaption, m_IsLabelCaptionDefault);
            SaveAttribute(element, "readonly", m_Readonly, m_IsReadonlyDefault);
            SaveAttribute(element, "autolink", m_Autolink, m_IsAutolinkDefault);
            SaveAttribute(element, "class", m_Class, m_IsClassDefault);
            SaveAttribute(element, "visible", m_Visible, m_IsVisibleDefault);
            SaveAttribute(element, "invisibleMode", m_InvisibleMode, m_IsInvisibleModeDefault);
            SaveAttribute(element, "enabled", m_Enabled, m_IsEnabledDefault);
            SaveAttribute(element, "format", m_Format, m_IsFormatDefault);
            SaveAttribute(element, "inviteMessage", m_InviteMessage, m_IsInviteMessageDefault);
            SaveAttribute(element, "timeInviteMessage", m_TimeInviteMessage, m_IsTimeInviteMessageDefault);
            SaveAttribute(element, "EnterKeyCaption", m_EnterKeyCaption, m_IsEnterKeyCaptionDefault);
            SaveAttribute(element, "EnterEvent", m_EnterEvent, m_IsEnterEventDefault);
            SaveAttribute(element, "DisplaysKeyboardOnFocus", m_DisplaysKeyboardOnFocus, m_IsDisplaysKeyboardOnFocusDefault);
            SaveAttribute(element, "ReturnOnClick", m_ReturnOnClick, m_IsReturnOnClickDefault);
            SaveAttribute(element, "WebUserControlProperties", m_WebUserControlProperties, m_IsWebUserControlPropertiesDefault);
            SaveAttribute(element, "controlNameForStencil", m_ControlNameForStencil, m_IsControlNameForStencilDefault);
            SaveAttribute(element, "accessibleName", m_AccessibleName, m_IsAccessibleNameDefault);
            SaveAttribute(element, "accessibleNameControl", m_AccessibleNameControl, m_IsAccessibleNameControlDefault);
            SaveAttribute(element, "accessibleNameCustom", m_AccessibleNameCustom, m_IsAccessibleNameCustomDefault);

            InternalPath = element.InternalPath;
            element.Attributes.SilentResetProperty("PatternInstanceElementIsSerializing");
        }

        /// <summary>
        /// Writes only values that were explicitly set and are non-null, so a property set to null
        /// keeps the reset element's default.
        /// </summary>
        private void SaveAttribute(PatternInstanceElement element, string attName, object attValue, bool isAttDefault)
        {
            if (!isAttDefault && attValue != null)
                element.Attributes.SilentSetPropertyValue(attName, attValue);
        }

        /// <summary>
        /// Copies every named property through its setter, so all of them are marked non-default in
        /// the copy and a later SaveTo writes each non-null value. Extra values, Parent,
        /// InternalPath, ElementName, the stored element and ST_CustomProperties are not carried
        /// over.
        /// </summary>
        public LayoutDataItemElement Clone()
        {
            return new LayoutDataItemElement()
            {
                ControlName = ControlName,
                Attribute = Attribute,
                FieldSpecifier = FieldSpecifier,
                LabelPosition = LabelPosition,
                LabelWidth = LabelWidth,
                LabelCaption = LabelCaption,
                Readonly = Readonly,
                Autolink = Autolink,
                ClassReference = ClassReference,
                Visible = Visible,
                InvisibleMode = InvisibleMode,
                Enabled = Enabled,
                Format = Format,
                InviteMessage = InviteMessage,
                TimeInviteMessage = TimeInviteMessage,
                EnterKeyCaption = EnterKeyCaption,
                EnterEvent = EnterEvent,
                DisplaysKeyboardOnFocus = DisplaysKeyboardOnFocus,
                ReturnOnClick = ReturnOnClick,
                WebUserControlProperties = WebUserControlProperties,
                ControlNameForStencil = ControlNameForStencil,
                AccessibleName = AccessibleName,
                AccessibleNameControl = AccessibleNameControl,
                AccessibleNameCustom = AccessibleNameCustom
            };
        }

        IWorkWithDevicesInstanceElement IWorkWithDevicesInstanceElement.Clone()
        {
            return Clone();
        }

        /// <summary>
        /// A data item has no children, so an empty path resolves to this item and any other path
        /// throws with the first requested child name.
        /// </summary>
        internal object GetElement(List<string> path)
        {
            if (path.Count == 0)
                return this;

            string childName = path[0];
            throw new PatternInstanceException(string.Format("Child '{0}' not found in '{1}'.", childName, GetType()));
        }

        public override string ToString()
        {
            // string.Format renders a null Attribute as an empty string, so this never throws for
            // an unbound item.
            return string.Format(CultureInfo.CurrentCulture, "{0}", Attribute);
        }

        /// <summary>
        /// Allowed string values for AccessibleName. Properties are compared against these
        /// constants with exact, case-sensitive string equality.
        /// </summary>
        public static class AccessibleNameValue
        {
            public const string BasedOnControl = "Based on Control";
            public const string Custom = "Custom";
        }

        /// <summary>
        /// Allowed string values for EnterKeyCaption. Initialize uses Default.
        /// </summary>
        public static class EnterKeyCaptionValue
        {
            public const string Default = "Default";
            public const string Go = "Go";
            public const string Search = "Search";
            public const string Send = "Send";
            public const string Join = "Join";
        }

        public static class FormatValue
        {
            public const string Text = "Text";
            public const string HTML = "HTML";
        }

        public static class InvisibleModeValue
        {
            public const string KeepSpace = "Keep Space";
            public const string CollapseSpace = "Collapse Space";
        }

        /// <summary>
        /// Allowed string values for LabelPosition. The styling members test only None and Top, so
        /// Left, Right, Bottom, Float and Platform Default all take the side-by-side layout path.
        /// </summary>
        public static class LabelPositionValue
        {
            public const string PlatformDefault = "Platform Default";
            public const string None = "None";
            public const string Left = "Left";
            public const string Top = "Top";
            public const string Right = "Right";
            public const string Bottom = "Bottom";
            public const string Float = "Float";
        }

        /// <summary>
        /// Allowed string values for Readonly. Initialize starts every item at True.
        /// </summary>
        public static class ReadonlyValue
        {
            public const string True = "True";
            public const string False = "False";
            public const string Auto = "Auto";
        }
    }
}
