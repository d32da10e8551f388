/*
 * Serializes a dashboard pattern instance into a JSON string by hand, appending "key":value
 * fragments with GenericHelper.addToCommaSeparatedList and then wrapping them in braces or
 * brackets. DashboardToJson writes the name, description, parameters and layout. The layout holds
 * a main table and a filters table; each table holds rows, each row holds cells, and a cell holds
 * either a nested table or one widget, which WidgetToJson sends to the object, filter, image,
 * button or text block writer. The per-property helpers drop a property left at its default unless
 * their ignoreIsDefault flag forces it out. A caller-owned dictionary of theme class references is
 * threaded through the whole walk and collects every class that a written property resolves to.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Collections;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Entities;
using Jalnora.GXplorer.Common;
using Jalnora.GXplorer.Common.CustomTypes;
using Jalnora.GXplorer.Common.Helpers;
using Jalnora.GXplorer.Common.Objects;
using Jalnora.GXplorer.Common.Parts;
using Jalnora.GXplorer.Common.UserTypes;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Patterns.QueryDashboard.Resolvers;
using GeneXus.Utils;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;

namespace Jalnora.Patterns.QueryDashboard.Helpers
{
    /// <summary>
    /// Holds no state of its own. The only state shared between calls is the themeClassReferences
    /// dictionary passed in by the caller. In the code shown, entries are only ever added to it,
    /// always with the value false, and are never removed or changed.
    /// </summary>
    public static class JsonHelper
    {
        #region Public methods

        /// <summary>
        /// Entry point for a whole dashboard. The element must have children named Parameters and
        /// Layout, since both are looked up by name. The DashboardViewer theme class is registered
        /// before the walk starts, so it is in the dictionary even if no element refers to it.
        /// editMode is passed down unchanged and only matters where the sample-data flags are
        /// decided.
        /// </summary>
        public static string DashboardToJson(TranslationContext translationContext, PatternInstanceElement element, Dictionary<IStyleClassReference, bool> themeClassReferences, bool editMode)
        {
            string data = "";
            ThemeClassReference themeClassReference = new ThemeClassReference(Jalnora.Elderen.Common.Objects.ThemeClass.Get(element.Instance.Model, "DashboardViewer").Key);
            // The ContainsKey guard is needed because Dictionary.Add throws on a key that is
            // already present, and the caller may reuse one dictionary across several calls.
            if (!themeClassReferences.ContainsKey(themeClassReference))
            {
                themeClassReferences.Add(themeClassReference, false);
            }
            // Name and Description are placed between quotes exactly as they are, without the
            // special-character substitution that StringPropertyToJson applies to other string
            // properties.
            GenericHelper.addToCommaSeparatedList(ref data, String.Format("\"{0}\":\"{1}\"", "Name", element.Instance.Name));
            GenericHelper.addToCommaSeparatedList(ref data, String.Format("\"{0}\":\"{1}\"", "Description", element.Instance.Description));
            // Parameters
            string valueInString = ParametersToJson(element.Children["Parameters"]);
            // ParametersToJson already returns the brackets, so its text is inserted without
            // quotes as the Parameters array.
            GenericHelper.addToCommaSeparatedList(ref data, String.Format("\"{0}\":{1}", "Parameters", valueInString));
            // Layout
            valueInString = LayoutToJson(translationContext, element.Children["Layout"], themeClassReferences, editMode);
            GenericHelper.addToCommaSeparatedList(ref data, String.Format("\"{0}\":{1}", "Layout", valueInString));
            // Result shape:
            // {"Name":"Sales","Description":"...","Parameters":[...],"Layout":{...}}, with the
            // keys in this fixed order.
            return "{" + data + "}";
        }

        /// <summary>
        /// Picks the writer by an exact, case-sensitive match on the element's Type. Only the
        /// object and filter writers receive editMode, and only the filter writer receives
        /// refreshFilterValues, because those two are the only ones that can write sample-data or
        /// refresh flags. Any other Type returns an empty string.
        /// </summary>
        internal static string WidgetToJson(TranslationContext translationContext, PatternInstanceElement element, bool refreshFilterValues, Dictionary<IStyleClassReference, bool> themeClassReferences, bool editMode)
        {
            switch (element.Type)
            {
                case "Object":
                    return ObjectToJson(translationContext, element, themeClassReferences, editMode);
                case "Filter":
                    return FilterToJson(translationContext, element, refreshFilterValues, themeClassReferences, editMode);
                case "Image":
                    return ImageToJson(translationContext, element, themeClassReferences);
                case "Button":
                    return ButtonToJson(translationContext, element, themeClassReferences);
                case "TextBlock":
                    return TextBlockToJson(translationContext, element, themeClassReferences);
                default:
                    return "";
            }
        }

        /// <summary>
        /// Walks every child in order and joins their fragments into a JSON array. A Parameters
        /// element with no children gives "[]".
        /// </summary>
        internal static string ParametersToJson(PatternInstanceElement element)
        {
            string data = "";
            foreach (PatternInstanceElement child in element.Children)
            {
                string valueInString = ParameterToJson(child);
                if (!String.IsNullOrEmpty(valueInString))
                {
                    GenericHelper.addToCommaSeparatedList(ref data, valueInString);
                }
            }
            data = "[" + data + "]";
            return data;
        }

        /// <summary>
        /// DataType is always written. Name and ParameterType are written only when set, and
        /// ParameterType goes under the key Type. Example: a parameter with only DataType set gives
        /// {"DataType":"..."}.
        /// </summary>
        private static string ParameterToJson(PatternInstanceElement element)
        {
            string data = "";
            GenericHelper.addToCommaSeparatedList(ref data, StringPropertyToJson(element, "Name"));
            GenericHelper.addToCommaSeparatedList(ref data, StringPropertyToJson(element, "DataType", true));
            GenericHelper.addToCommaSeparatedList(ref data, StringPropertyToJson(element, "ParameterType", "Type"));
            return "{" + data + "}";
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Writes the layout-level settings, then the two tables in a fixed order: MainTable first,
        /// then FiltersTable. Both tables are written with refreshFilterValues set to false, so a
        /// full dashboard render never asks filters to refresh their values. Only a caller that
        /// invokes TableToJson, RowToJson or CellToJson directly with true sets that flag.
        /// </summary>
        private static string LayoutToJson(TranslationContext translationContext, PatternInstanceElement element, Dictionary<IStyleClassReference, bool> themeClassReferences, bool editMode)
        {
            string data = "";
            GenericHelper.addToCommaSeparatedList(ref data, ElementIdKeyValue(element));
            // The layout title is translated through the context. RefreshPeriod, FiltersPosition
            // and MainTableLayout are each left out while at their defaults.
            GenericHelper.addToCommaSeparatedList(ref data, TranslatableStringPropertyToJson(translationContext, element, "Title"));
            GenericHelper.addToCommaSeparatedList(ref data, IntegerPropertyToJson(element, "RefreshPeriod"));
            GenericHelper.addToCommaSeparatedList(ref data, StringPropertyToJson(element, "FiltersPosition"));
            GenericHelper.addToCommaSeparatedList(ref data, LayoutTypePropertyToJson(element, "MainTableLayout"));
            // Parameters is forced out even at its default, so every layout carries its parameter
            // collection.
            GenericHelper.addToCommaSeparatedList(ref data, GenericJSONCollectionPropertyToJson(element, "Parameters", true));
            string valueInString = TableToJson(translationContext, element.Children["MainTable"], false, themeClassReferences, editMode);
            GenericHelper.addToCommaSeparatedList(ref data, String.Format("\"{0}\":{1}", "MainTable", valueInString));
            valueInString = TableToJson(translationContext, element.Children["FiltersTable"], false, themeClassReferences, editMode);
            GenericHelper.addToCommaSeparatedList(ref data, String.Format("\"{0}\":{1}", "FiltersTable", valueInString));
            return "{" + data + "}";
        }

        /// <summary>
        /// Called for the layout, every table, row and cell, and every widget prefix, with no
        /// default check. The value read from ElementId is placed between quotes without escaping.
        /// </summary>
        private static string ElementIdKeyValue(PatternInstanceElement element)
        {
            string elementIdValue = element.Attributes.GetPropertyValue<string>("ElementId");
            return String.Format("\"{0}\":\"{1}\"", "ElementId", elementIdValue);
        }

        /// <summary>
        /// Serializes a table and, through RowToJson, all of its rows. It is reached both from
        /// LayoutToJson and from CellToJson when a cell holds a nested table, so the nesting depth
        /// follows the element tree. ControlName is always written, while Class and ResponsiveSizes
        /// are written only when set. Every child is treated as a row, whatever its Type.
        /// </summary>
        internal static string TableToJson(TranslationContext translationContext, PatternInstanceElement element, bool refreshFilterValues, Dictionary<IStyleClassReference, bool> themeClassReferences, bool editMode)
        {
            string data = "";
            GenericHelper.addToCommaSeparatedList(ref data, ElementIdKeyValue(element));
            GenericHelper.addToCommaSeparatedList(ref data, StringPropertyToJson(element, "ControlName", true));
            GenericHelper.addToCommaSeparatedList(ref data, ThemeClassReferencePropertyToJson(element, "Class", themeClassReferences));
            GenericHelper.addToCommaSeparatedList(ref data, ResponsiveSizesPropertyToJson(element, "ResponsiveSizes"));
            // Rows:
            string valueInString = "";
            // Row fragments are joined in child order. A row fragment always has at least its
            // braces, so each child produces one array entry.
            foreach (PatternInstanceElement child in element.Children)
            {
                string tableValueInString = RowToJson(translationContext, child, refreshFilterValues, themeClassReferences, editMode);
                if (!String.IsNullOrEmpty(tableValueInString))
                {
                    GenericHelper.addToCommaSeparatedList(ref valueInString, tableValueInString);
                }
            }
            // A table with no rows still yields "Rows":[].
            valueInString = "[" + valueInString + "]";
            GenericHelper.addToCommaSeparatedList(ref data, String.Format("\"{0}\":{1}", "Rows", valueInString));
            return "{" + data + "}";
        }

        /// <summary>
        /// Follows the same pattern one level down: ElementId, then an optional RowClass, then a
        /// Cells array built from every child in order.
        /// </summary>
        internal static string RowToJson(TranslationContext translationContext, PatternInstanceElement element, bool refreshFilterValues, Dictionary<IStyleClassReference, bool> themeClassReferences, bool editMode)
        {
            string data = "";
            GenericHelper.addToCommaSeparatedList(ref data, ElementIdKeyValue(element));
            GenericHelper.addToCommaSeparatedList(ref data, ThemeClassReferencePropertyToJson(element, "RowClass", themeClassReferences));
            // Cells:
            string valueInString = "";
            foreach (PatternInstanceElement child in element.Children)
            {
                string tableValueInString = CellToJson(translationContext, child, refreshFilterValues, themeClassReferences, editMode);
                if (!String.IsNullOrEmpty(tableValueInString))
                {
                    GenericHelper.addToCommaSeparatedList(ref valueInString, tableValueInString);
                }
            }
            valueInString = "[" + valueInString + "]";
            GenericHelper.addToCommaSeparatedList(ref data, String.Format("\"{0}\":{1}", "Cells", valueInString));
            return "{" + data + "}";
        }

        /// <summary>
        /// A cell holds at most one item: only Children[0] is read and any further children are
        /// ignored. Examples: an empty cell gives {"ElementId":"c1","IsEmpty":true}. A filled cell
        /// gives {"ElementId":"c1","IsEmpty":false,"ChildType":"Filter","Filter":{...}}, where the
        /// child's own Type is reused as the key that holds its content.
        /// </summary>
        internal static string CellToJson(TranslationContext translationContext, PatternInstanceElement element, bool refreshFilterValues, Dictionary<IStyleClassReference, bool> themeClassReferences, bool editMode)
        {
            string data = "";
            GenericHelper.addToCommaSeparatedList(ref data, ElementIdKeyValue(element));
            GenericHelper.addToCommaSeparatedList(ref data, ThemeClassReferencePropertyToJson(element, "CellClass", themeClassReferences));
            // Zero children is the only case that writes IsEmpty as true. Both flags are written
            // as bare JSON booleans.
            if (element.Children.Count == 0)
            {
                GenericHelper.addToCommaSeparatedList(ref data, String.Format("\"{0}\":{1}", "IsEmpty", "true"));
            }
            else
            {
                PatternInstanceElement child = element.Children[0];
                // A child whose Type is "Table" recurses into TableToJson. Anything else goes
                // through WidgetToJson, which returns an empty string for types it does not
                // handle.
                string cellValueInString = child.Type == "Table" ? TableToJson(translationContext, child, refreshFilterValues, themeClassReferences, editMode) : WidgetToJson(translationContext, child, refreshFilterValues, themeClassReferences, editMode);
                GenericHelper.addToCommaSeparatedList(ref data, String.Format("\"{0}\":{1}", "IsEmpty", "false"));
                GenericHelper.addToCommaSeparatedList(ref data, String.Format("\"{0}\":\"{1}\"", "ChildType", child.Type));
                GenericHelper.addToCommaSeparatedList(ref data, String.Format("\"{0}\":{1}", child.Type, cellValueInString));
            }
            return "{" + data + "}";
        }

        /// <summary>
        /// Builds the common prefix shared by the object, filter, image, button and text block
        /// writers. It returns the pairs without surrounding braces, so each caller can keep
        /// appending its own pairs before closing the object. The frame flags and title are written
        /// only when set, the title is translated, and Parameters is always written.
        /// </summary>
        private static string PartialJson(TranslationContext translationContext, PatternInstanceElement element)
        {
            string partialData = "";
            GenericHelper.addToCommaSeparatedList(ref partialData, ElementIdKeyValue(element));
            GenericHelper.addToCommaSeparatedList(ref partialData, StringPropertyToJson(element, "ControlName"));
            GenericHelper.addToCommaSeparatedList(ref partialData, BooleanPropertyToJson(element, "FrameVisible"));
            GenericHelper.addToCommaSeparatedList(ref partialData, TranslatableStringPropertyToJson(translationContext, element, "FrameTitle"));
            GenericHelper.addToCommaSeparatedList(ref partialData, BooleanPropertyToJson(element, "FrameAllowCollapsing"));
            GenericHelper.addToCommaSeparatedList(ref partialData, BooleanPropertyToJson(element, "FrameCollapsed"));
            GenericHelper.addToCommaSeparatedList(ref partialData, GenericJSONCollectionPropertyToJson(element, "Parameters", true));
            return partialData;
        }

        /// <summary>
        /// Serializes one child element of an Object widget. Scalar settings go at the top level.
        /// Related settings are gathered into the sub-objects Format, Filter, ExpandCollapse,
        /// AxisOrder, Grouping, Actions and Analytics. Each sub-object is built in its own string
        /// and added only when that string ends up non-empty, so every group is wrapped in braces
        /// and keyed only when it has content.
        /// </summary>
        private static string ObjectElementToJson(TranslationContext translationContext, PatternInstanceElement element)
        {
            string data = "";
            GenericHelper.addToCommaSeparatedList(ref data, StringPropertyToJson(element, "Name"));
            GenericHelper.addToCommaSeparatedList(ref data, StringPropertyToJson(element, "DataType", true));
            GenericHelper.addToCommaSeparatedList(ref data, TranslatableStringPropertyToJson(translationContext, element, "Title"));
            // The Visibility property is written under the key Visible. Type is always written,
            // even at its default.
            GenericHelper.addToCommaSeparatedList(ref data, StringPropertyToJson(element, "Visibility", "Visible"));
            GenericHelper.addToCommaSeparatedList(ref data, StringPropertyToJson(element, "Type", true));
            // Axis is compared against the raw attribute text. It is written, even at its default,
            // only when Type is exactly "Axis".
            if (element.Attributes.GetPropertyValue<string>("Type") == "Axis")
            {
                GenericHelper.addToCommaSeparatedList(ref data, StringPropertyToJson(element, "Axis", true));
            }
            GenericHelper.addToCommaSeparatedList(ref data, StringPropertyToJson(element, "Aggregation"));

            // This single flag is reused in turn by the Filter, ExpandCollapse and AxisOrder
            // groups. Each group sets it again before using it.
            bool ignoreIsDefault;
            string format = "";
            // Picture is forced out even at its default, so the Format string always has at least
            // one pair and Format is written for every element.
            GenericHelper.addToCommaSeparatedList(ref format, StringPropertyToJson(element, "Picture", true));
            GenericHelper.addToCommaSeparatedList(ref format, StringPropertyToJson(element, "Subtotals"));
            GenericHelper.addToCommaSeparatedList(ref format, BooleanPropertyToJson(element, "CanDragToPages"));
            GenericHelper.addToCommaSeparatedList(ref format, DecimalPropertyToJson(element, "TargetValue"));
            GenericHelper.addToCommaSeparatedList(ref format, DecimalPropertyToJson(element, "MaximumValue"));
            // Adds a single quoted Style string when any font, color or border setting is set. The
            // two style collections follow, each only when it is not at its default.
            GenericHelper.addToCommaSeparatedList(ref format, StylePropertiesToJson(element));
            GenericHelper.addToCommaSeparatedList(ref format, StylesCollectionPropertyToJson(element, "ValuesStyles"));
            GenericHelper.addToCommaSeparatedList(ref format, StylesCollectionPropertyToJson(element, "ConditionalStyles"));
            if (format != "")
            {
                format = "{" + format + "}";
                GenericHelper.addToCommaSeparatedList(ref data, String.Format("\"{0}\":{1}", "Format", format));
            }
            string filter = "";
            // FilterType is written under the key Type after mapping through QV_FilterType. For
            // example, "Hide all values" becomes "HideAllValues", and unknown text becomes
            // "ShowAllValues".
            GenericHelper.addToCommaSeparatedList(ref filter, StringPropertyToJson(element, "FilterType", "Type", QV_FilterType, true));
            // The flag comes from searching the fragment just built, so it depends on the exact
            // text written there after conversion. When the phrase is found, FilterValues is
            // written under Values even at its default.
            ignoreIsDefault = filter.IndexOf("Show some values") >= 0;
            GenericHelper.addToCommaSeparatedList(ref filter, GenericJSONCollectionPropertyToJson(element, "FilterValues", "Values", ignoreIsDefault));
            if (filter != "")
            {
                filter = "{" + filter + "}";
                GenericHelper.addToCommaSeparatedList(ref data, String.Format("\"{0}\":{1}", "Filter", filter));
            }
            string expandCollapse = "";
            // Uses the same pattern as the Filter group: ExpandCollapseType goes under Type
            // through QV_ExpandCollapseType. The fragment text then decides whether
            // ExpandCollapseValues is forced out as Values.
            GenericHelper.addToCommaSeparatedList(ref expandCollapse, (StringPropertyToJson(element, "ExpandCollapseType", "Type", QV_ExpandCollapseType, true)));
            ignoreIsDefault = expandCollapse.IndexOf("Expand some values") >= 0;
            GenericHelper.addToCommaSeparatedList(ref expandCollapse, GenericJSONCollectionPropertyToJson(element, "ExpandCollapseValues", "Values", ignoreIsDefault));
            if (expandCollapse != "")
            {
                expandCollapse = "{" + expandCollapse + "}";
                GenericHelper.addToCommaSeparatedList(ref data, String.Format("\"{0}\":{1}", "ExpandCollapse", expandCollapse));
            }
            string axisOrder = "";
            // OrderType has no converter, so the search for "Custom" runs on the escaped raw
            // property text. When it matches, OrderValues is forced out under the key Values.
            GenericHelper.addToCommaSeparatedList(ref axisOrder, StringPropertyToJson(element, "OrderType", "Type", true));
            ignoreIsDefault = axisOrder.IndexOf("Custom") >= 0;
            GenericHelper.addToCommaSeparatedList(ref axisOrder, GenericJSONCollectionPropertyToJson(element, "OrderValues", "Values", ignoreIsDefault));
            if (axisOrder != "")
            {
                axisOrder = "{" + axisOrder + "}";
                GenericHelper.addToCommaSeparatedList(ref data, String.Format("\"{0}\":{1}", "AxisOrder", axisOrder));
            }
            string grouping = "";
            // Every GroupBy flag is always written, true or false, and its translated title
            // follows only when the flag is true. Example: with GroupByYear true and the rest
            // false, the group is
            // {"GroupByYear":true,"YearTitle":"...","GroupBySemester":false,"GroupByQuarter":false,"GroupByMonth":false,"GroupByDayOfWeek":false,"HideValue":false}.
            bool groupByYear = element.Attributes.GetPropertyValue<bool>("GroupByYear");
            GenericHelper.addToCommaSeparatedList(ref grouping, BooleanPropertyToJson(element, "GroupByYear", true));
            if (groupByYear)
            {
                GenericHelper.addToCommaSeparatedList(ref grouping, TranslatableStringPropertyToJson(translationContext, element, "YearTitle", true));
            }
            bool groupBySemester = element.Attributes.GetPropertyValue<bool>("GroupBySemester");
            GenericHelper.addToCommaSeparatedList(ref grouping, BooleanPropertyToJson(element, "GroupBySemester", true));
            if (groupBySemester)
            {
                GenericHelper.addToCommaSeparatedList(ref grouping, TranslatableStringPropertyToJson(translationContext, element, "SemesterTitle", true));
            }
            bool groupByQuarter = element.Attributes.GetPropertyValue<bool>("GroupByQuarter");
            GenericHelper.addToCommaSeparatedList(ref grouping, BooleanPropertyToJson(element, "GroupByQuarter", true));
            if (groupByQuarter)
            {
                GenericHelper.addToCommaSeparatedList(ref grouping, TranslatableStringPropertyToJson(translationContext, element, "QuarterTitle", true));
            }
            bool groupByMonth = element.Attributes.GetPropertyValue<bool>("GroupByMonth");
            GenericHelper.addToCommaSeparatedList(ref grouping, BooleanPropertyToJson(element, "GroupByMonth", true));
            if (groupByMonth)
            {
                GenericHelper.addToCommaSeparatedList(ref grouping, TranslatableStringPropertyToJson(translationContext, element, "MonthTitle", true));
            }
            bool groupByDayOfWeek = element.Attributes.GetPropertyValue<bool>("GroupByDayOfWeek");
            GenericHelper.addToCommaSeparatedList(ref grouping, BooleanPropertyToJson(element, "GroupByDayOfWeek", true));
            if (groupByDayOfWeek)
            {
                GenericHelper.addToCommaSeparatedList(ref grouping, TranslatableStringPropertyToJson(translationContext, element, "DayOfWeekTitle", true));
            }
            // HideValue is forced out, so Grouping is written for every element.
            GenericHelper.addToCommaSeparatedList(ref grouping, BooleanPropertyToJson(element, "HideValue", true));
            if (grouping != "")
            {
                grouping = "{" + grouping + "}";
                GenericHelper.addToCommaSeparatedList(ref data, String.Format("\"{0}\":{1}", "Grouping", grouping));
            }
            string onItemClick = "";
            // This test reads the OnItemClick setting of the parent Object widget, not of this
            // element. RaiseItemClick is written only when set, so a child left at its default
            // gives no Actions entry even when the parent raises the event.
            if (element.Parent.Attributes.GetPropertyValue<string>("OnItemClick") == "Raise ItemClick event")
            {
                GenericHelper.addToCommaSeparatedList(ref onItemClick, BooleanPropertyToJson(element, "RaiseItemClick"));
                if (onItemClick != "")
                {
                    onItemClick = "{" + onItemClick + "}";
                    GenericHelper.addToCommaSeparatedList(ref data, String.Format("\"{0}\":{1}", "Actions", onItemClick));
                }
            }
            string analytics = "";
            // ShowValuesAs is always written, and extra fields follow depending on the raw value.
            // RunningTotal adds ShowAsPercentage. RollingAverage adds the average type and a bare
            // integer term count. Difference adds DifferenceFrom and ShowAsPercentage. Any other
            // value writes ShowValuesAs alone.
            string showValuesAs = element.Attributes.GetPropertyValue<string>("ShowValuesAs");
            GenericHelper.addToCommaSeparatedList(ref analytics, StringPropertyToJson(element, "ShowValuesAs", true));
            if (showValuesAs == "RunningTotal")
            {
                GenericHelper.addToCommaSeparatedList(ref analytics, StringPropertyToJson(element, "ShowAsPercentage", true));
            }
            else if (showValuesAs == "RollingAverage")
            {
                GenericHelper.addToCommaSeparatedList(ref analytics, StringPropertyToJson(element, "RollingAverageType", true));
                GenericHelper.addToCommaSeparatedList(ref analytics, IntegerPropertyToJson(element, "RollingAverageTerms", true));
            }
            else if (showValuesAs == "Difference")
            {
                GenericHelper.addToCommaSeparatedList(ref analytics, StringPropertyToJson(element, "DifferenceFrom", true));
                GenericHelper.addToCommaSeparatedList(ref analytics, StringPropertyToJson(element, "ShowAsPercentage", true));
            }
            if (analytics != "")
            {
                analytics = "{" + analytics + "}";
                GenericHelper.addToCommaSeparatedList(ref data, String.Format("\"{0}\":{1}", "Analytics", analytics));
            }

            // The element object closes here. ObjectToJson places it in the Elements array.
            data = "{" + data + "}";
            return data;
        }

        /// <summary>
        /// Serializes an Object widget in this order: the common prefix, the resolved object
        /// reference, the class names, one Elements entry per child through ObjectElementToJson, an
        /// Output group shaped by OutputType, the OnItemClick setting, and the optional sample-data
        /// flag. The translation context parameter is passed to every translatable property in the
        /// widget and in its elements.
        /// </summary>
        private static string ObjectToJson(TranslationContext tranlationContext, PatternInstanceElement element, Dictionary<IStyleClassReference, bool> themeClassReferences, bool editMode)
        {
            string data = PartialJson(tranlationContext, element);
            // Writes Name and Type keys directly into this widget object rather than inside a
            // nested object. They hold the resolved object's qualified name and its type
            // descriptor name.
            GenericHelper.addToCommaSeparatedList(ref data, KBObjectReferencePropertyToJson(element));
            // Class is forced out even at its default, while the container and frame classes are
            // written only when set. Each resolved class is also registered in the shared
            // dictionary.
            GenericHelper.addToCommaSeparatedList(ref data, ThemeClassReferencePropertyToJson(element, "Class", themeClassReferences, true));
            GenericHelper.addToCommaSeparatedList(ref data, ThemeClassReferencePropertyToJson(element, "ContainerClass", themeClassReferences));
            GenericHelper.addToCommaSeparatedList(ref data, ThemeClassReferencePropertyToJson(element, "FrameClass", themeClassReferences));
            GenericHelper.addToCommaSeparatedList(ref data, ThemeClassReferencePropertyToJson(element, "FrameTitleClass", themeClassReferences));
            GenericHelper.addToCommaSeparatedList(ref data, ThemeClassReferencePropertyToJson(element, "FrameBodyClass", themeClassReferences));
            // Elements:
            string valueInString = "";
            // Unlike the table and row loops, there is no emptiness check here, because
            // ObjectElementToJson always returns at least braces. A widget with no children gives
            // "Elements":[].
            foreach (PatternInstanceElement child in element.Children)
            {
                string elementValueInString = ObjectElementToJson(tranlationContext, child);
                GenericHelper.addToCommaSeparatedList(ref valueInString, elementValueInString);
            }
            valueInString = "[" + valueInString + "]";
            GenericHelper.addToCommaSeparatedList(ref data, String.Format("\"{0}\":{1}", "Elements", valueInString));
            //Output
            valueInString = "";
            GenericHelper.addToCommaSeparatedList(ref valueInString, TranslatableStringPropertyToJson(tranlationContext, element, "Title", true));
            GenericHelper.addToCommaSeparatedList(ref valueInString, BooleanPropertyToJson(element, "ShowValues", true));
            // OutputType is written under the key Type through QV_Type. QV_Type maps "Pivot table"
            // to "PivotTable" and any unknown text to "Chart".
            GenericHelper.addToCommaSeparatedList(ref valueInString, StringPropertyToJson(element, "OutputType", "Type", QV_Type, true));

            // The branches test the raw attribute rather than the converted value. An OutputType
            // of "Pivot table" or "Table" therefore falls into the final else and gets the paging
            // and totals settings.
            if (element.Attributes.GetPropertyValue<string>("OutputType") == "Chart")
            {
                // The chart type and series placement go through their QV_ mappings. Example:
                // "Stacked column 3D" is written as "StackedColumn3D". Axis titles are translated
                // and always written.
                GenericHelper.addToCommaSeparatedList(ref valueInString, StringPropertyToJson(element, "ChartType", QV_ChartType, true));
                GenericHelper.addToCommaSeparatedList(ref valueInString, StringPropertyToJson(element, "PlotSeries", QV_PlotSeries, true));
                GenericHelper.addToCommaSeparatedList(ref valueInString, StringPropertyToJson(element, "XAxisLabels", true));
                GenericHelper.addToCommaSeparatedList(ref valueInString, BooleanPropertyToJson(element, "XAxisIntersectionAtZero", true));
                GenericHelper.addToCommaSeparatedList(ref valueInString, TranslatableStringPropertyToJson(tranlationContext, element, "XAxisTitle", true));
                GenericHelper.addToCommaSeparatedList(ref valueInString, TranslatableStringPropertyToJson(tranlationContext, element, "YAxisTitle", true));
            }
            else if (element.Attributes.GetPropertyValue<string>("OutputType") == "Card")
            {
                // Card settings are all forced out. The option texts are mapped, for example
                // "Values and percentages" becomes "ValuesAndPercentages" and "Last quarter"
                // becomes "LastQuarter".
                GenericHelper.addToCommaSeparatedList(ref valueInString, StringPropertyToJson(element, "ShowDataAs", QV_ShowDataAs, true));
                GenericHelper.addToCommaSeparatedList(ref valueInString, StringPropertyToJson(element, "Orientation", QV_Orientation, true));
                GenericHelper.addToCommaSeparatedList(ref valueInString, BooleanPropertyToJson(element, "IncludeTrend", true));
                GenericHelper.addToCommaSeparatedList(ref valueInString, StringPropertyToJson(element, "TrendPeriod", QV_TrendPeriod, true));
                GenericHelper.addToCommaSeparatedList(ref valueInString, BooleanPropertyToJson(element, "IncludeSparkline", true));
                GenericHelper.addToCommaSeparatedList(ref valueInString, BooleanPropertyToJson(element, "IncludeMaxAndMin", true));
            }
            else if (element.Attributes.GetPropertyValue<string>("OutputType") == "Map")
            {
                GenericHelper.addToCommaSeparatedList(ref valueInString, StringPropertyToJson(element, "MapType", QV_MapType, true));
                GenericHelper.addToCommaSeparatedList(ref valueInString, StringPropertyToJson(element, "Region", QV_Region, true));
                // Only one of Continent or Country follows, chosen by the raw Region value. With
                // "World" or any other Region, neither is written. The Country value is copied
                // without mapping.
                if (element.Attributes.GetPropertyValue<string>("Region") == "Continent")
                {
                    GenericHelper.addToCommaSeparatedList(ref valueInString, StringPropertyToJson(element, "Continent", QV_Continent, true));
                }
                else if (element.Attributes.GetPropertyValue<string>("Region") == "Country")
                {
                    GenericHelper.addToCommaSeparatedList(ref valueInString, StringPropertyToJson(element, "Country", true));
                }
            }
            else
            {
                // Settings for table and pivot-table output. PageSize is written bare unless it
                // starts with "&", and ShowDataLabelsIn maps "Rows area" to "Rows" and anything
                // else to "Columns".
                GenericHelper.addToCommaSeparatedList(ref valueInString, BooleanPropertyToJson(element, "Paging", true));
                GenericHelper.addToCommaSeparatedList(ref valueInString, IntegerPropertyToJson(element, "PageSize", true));
                GenericHelper.addToCommaSeparatedList(ref valueInString, StringPropertyToJson(element, "ShowDataLabelsIn", QV_ShowDataLabelsIn, true));
                GenericHelper.addToCommaSeparatedList(ref valueInString, StringPropertyToJson(element, "TotalForRows", true));
                GenericHelper.addToCommaSeparatedList(ref valueInString, StringPropertyToJson(element, "TotalForColumns", true));
            }
            // Title, ShowValues and Type are always written, so the Output group is present for
            // every Object widget.
            if (valueInString != "")
            {
                valueInString = "{" + valueInString + "}";
                GenericHelper.addToCommaSeparatedList(ref data, String.Format("\"{0}\":{1}", "Output", valueInString));
            }
            GenericHelper.addToCommaSeparatedList(ref data, StringPropertyToJson(element, "OnItemClick"));
            // ReturnSampleData can only appear in edit mode. Outside edit mode this call adds
            // nothing.
            GenericHelper.addToCommaSeparatedList(ref data, ObjectReturnSampleDataToJson(element, editMode));
            return "{" + data + "}";
        }


        /// <summary>
        /// Serializes a Filter widget. The raw FilterType, DataType, Visible and ControlType
        /// attributes decide which value properties and control settings are written.
        /// controlDynamic decides whether the control's items come from an attribute reference or
        /// from the fixed ControlValues list.
        /// </summary>
        private static string FilterToJson(TranslationContext translationContext, PatternInstanceElement element, bool refreshFilterValues, Dictionary<IStyleClassReference, bool> themeClassReferences, bool editMode)
        {
            string filterType = element.Attributes.GetPropertyValue<string>("FilterType");
            string dataType = element.Attributes.GetPropertyValue<string>("DataType");
            bool visible = element.Attributes.GetPropertyValue<bool>("Visible");
            string controlType = element.Attributes.GetPropertyValue<string>("ControlType");

            // controlDynamic is true only when all of these hold: the filter is visible, its data
            // type is not Boolean, the control is one of the four list-style types matched by
            // exact text, ControlDynamic is set, and ControlItemValues is a valid reference.
            // Example: a visible Character filter shown as a Combo box, with ControlDynamic true
            // and a valid reference, gives true. The same filter with any other ControlType gives
            // false.
            bool controlDynamic = visible
                && dataType != "Boolean"
                && (controlType == "Check box" || controlType == "Radio button" || controlType == "Combo box" || controlType == "Drop-down list")
                && element.Attributes.GetPropertyValue<bool>("ControlDynamic")
                && InstanceHelper.ValidAttReference(element.Attributes.GetPropertyValue<AttributeVariableReference>("ControlItemValues"));
            // The descriptions data type defaults to Character. It changes only for a dynamic
            // control whose descriptions reference is valid, in which case that reference's type
            // and decimals are converted. The result is written later as DscAttDataType.
            GeneXusType controlItemDescriptionDataType = GeneXusType.Character;
            if (controlDynamic)
            {
                AttributeVariableReference controlItemDescriptionReference = element.Attributes.GetPropertyValue<AttributeVariableReference>("ControlItemDescriptions");
                if (InstanceHelper.ValidAttReference(controlItemDescriptionReference))
                {
                    controlItemDescriptionDataType = GenericHelper.EDBTypeToGeneXusType(controlItemDescriptionReference.TypedObject.Type, controlItemDescriptionReference.TypedObject.Decimals);
                }
            }

            string partialData = PartialJson(translationContext, element);
            // FilterType is written without conversion under the key Type.
            GenericHelper.addToCommaSeparatedList(ref partialData, StringPropertyToJson(element, "FilterType", "Type"));
            // A Range filter writes separate lower and upper names instead of Name. The same Range
            // test later chooses between lower/upper values and a single Value.
            if (filterType == "Range")
            {
                GenericHelper.addToCommaSeparatedList(ref partialData, StringPropertyToJson(element, "NameLowerValue", true));
                GenericHelper.addToCommaSeparatedList(ref partialData, StringPropertyToJson(element, "NameUpperValue", true));
            }
            else
            {
                GenericHelper.addToCommaSeparatedList(ref partialData, StringPropertyToJson(element, "Name", true));
            }
            GenericHelper.addToCommaSeparatedList(ref partialData, BooleanPropertyToJson(element, "Visible"));
            GenericHelper.addToCommaSeparatedList(ref partialData, TranslatableStringPropertyToJson(translationContext, element, "Caption", true));
            // Value properties by case. A Collection filter writes the forced Values collection.
            // Date and DateTime filters use date-valued properties whose keys drop the Date
            // suffix, so LowerValueDate becomes LowerValue. Any other type writes plain strings.
            // In both non-collection cases, MinValue and MaxValue are written only when set.
            if (filterType == "Collection")
            {
                GenericHelper.addToCommaSeparatedList(ref partialData, GenericJSONCollectionPropertyToJson(element, "Values", true));
            }
            else if (dataType == "Date" || dataType == "DateTime")
            {
                if (filterType == "Range")
                {
                    GenericHelper.addToCommaSeparatedList(ref partialData, QueryParameterValueDatePropertyToJson(element, "LowerValueDate", "LowerValue", true));
                    GenericHelper.addToCommaSeparatedList(ref partialData, QueryParameterValueDatePropertyToJson(element, "UpperValueDate", "UpperValue", true));
                }
                else
                {
                    GenericHelper.addToCommaSeparatedList(ref partialData, QueryParameterValueDatePropertyToJson(element, "ValueDate", "Value", true));
                }
                GenericHelper.addToCommaSeparatedList(ref partialData, QueryParameterValueDatePropertyToJson(element, "MinValueDate", "MinValue"));
                GenericHelper.addToCommaSeparatedList(ref partialData, QueryParameterValueDatePropertyToJson(element, "MaxValueDate", "MaxValue"));
            }
            else
            {
                if (filterType == "Range")
                {
                    GenericHelper.addToCommaSeparatedList(ref partialData, StringPropertyToJson(element, "LowerValue", true));
                    GenericHelper.addToCommaSeparatedList(ref partialData, StringPropertyToJson(element, "UpperValue", true));
                }
                else
                {
                    GenericHelper.addToCommaSeparatedList(ref partialData, StringPropertyToJson(element, "Value", true));
                }
                GenericHelper.addToCommaSeparatedList(ref partialData, StringPropertyToJson(element, "MinValue"));
                GenericHelper.addToCommaSeparatedList(ref partialData, StringPropertyToJson(element, "MaxValue"));
            }
            // DataType is always written, Picture only when set, and the six class properties only
            // when set. Each resolved class is registered in the shared dictionary.
            GenericHelper.addToCommaSeparatedList(ref partialData, StringPropertyToJson(element, "DataType", true));
            GenericHelper.addToCommaSeparatedList(ref partialData, StringPropertyToJson(element, "Picture"));
            GenericHelper.addToCommaSeparatedList(ref partialData, ThemeClassReferencePropertyToJson(element, "CaptionClass", themeClassReferences));
            GenericHelper.addToCommaSeparatedList(ref partialData, ThemeClassReferencePropertyToJson(element, "ValueClass", themeClassReferences));
            GenericHelper.addToCommaSeparatedList(ref partialData, ThemeClassReferencePropertyToJson(element, "ContainerClass", themeClassReferences));
            GenericHelper.addToCommaSeparatedList(ref partialData, ThemeClassReferencePropertyToJson(element, "FrameClass", themeClassReferences));
            GenericHelper.addToCommaSeparatedList(ref partialData, ThemeClassReferencePropertyToJson(element, "FrameTitleClass", themeClassReferences));
            GenericHelper.addToCommaSeparatedList(ref partialData, ThemeClassReferencePropertyToJson(element, "FrameBodyClass", themeClassReferences));
            // Control properties
            string controlData = "";
            // Control keys drop the seven-letter prefix "Control" with Substring(7): "ControlType"
            // becomes "Type", and "ControlEmptyItemText" becomes "EmptyItemText".
            GenericHelper.addToCommaSeparatedList(ref controlData, StringPropertyToJson(element, "ControlType", "ControlType".Substring(7)));
            // Dynamic always appears and comes from the computed controlDynamic flag, not from the
            // raw ControlDynamic attribute. A filter whose attribute is true but which fails
            // another condition is written as false.
            GenericHelper.addToCommaSeparatedList(ref controlData, String.Format("\"{0}\":{1}", "ControlDynamic".Substring(7), controlDynamic.ToString().ToLower()));
            if (controlDynamic)
            {
                // DscAttDataType is written only for dynamic controls. It holds the dashboard name
                // of the descriptions data type worked out above.
                GenericHelper.addToCommaSeparatedList(ref controlData, String.Format("\"{0}\":\"{1}\"", "DscAttDataType", DashboardHelper.GeneXusTypeToDashboardDataType(controlItemDescriptionDataType)));
            }
            if (refreshFilterValues)
            {
                // RefreshValues appears only when it is true. A false value is never written.
                GenericHelper.addToCommaSeparatedList(ref controlData, String.Format("\"{0}\":{1}", "RefreshValues", refreshFilterValues.ToString().ToLower()));
            }
            if (!controlDynamic)
            {
                // The fixed item list is written only for controls that are not dynamic. It
                // becomes two parallel arrays, Values and Descriptions, with each value converted
                // by the filter's DataType.
                GenericHelper.addToCommaSeparatedList(ref controlData, TranslatableCT_GXTXVAL_typePropertyToJson(translationContext, element, "ControlValues", "ControlValues".Substring(7), "Descriptions", dataType));
            }
            // The empty-item flag and its translated text are left out for Boolean filters.
            if (dataType != "Boolean")
            {
                GenericHelper.addToCommaSeparatedList(ref controlData, BooleanPropertyToJson(element, "ControlEmptyItem", "ControlEmptyItem".Substring(7)));
                GenericHelper.addToCommaSeparatedList(ref controlData, TranslatableStringPropertyToJson(translationContext, element, "ControlEmptyItemText", "ControlEmptyItemText".Substring(7)));
            }
            // Orientation is always written. The invite message is translated and written only
            // when set.
            GenericHelper.addToCommaSeparatedList(ref controlData, StringPropertyToJson(element, "ControlOrientation", "ControlOrientation".Substring(7), true));
            GenericHelper.addToCommaSeparatedList(ref controlData, TranslatableStringPropertyToJson(translationContext, element, "ControlInviteMessage", "ControlInviteMessage".Substring(7)));
            if (controlData != "")
            {
                controlData = "{" + controlData + "}";
                GenericHelper.addToCommaSeparatedList(ref partialData, String.Format("\"{0}\":{1}", "Control", controlData));
            }
            // Sample data is considered only for dynamic controls. The check resolves the query
            // that feeds this filter.
            if (controlDynamic)
            {
                GenericHelper.addToCommaSeparatedList(ref partialData, FilterReturnSampleDataToJson(element, editMode));
            }
            return "{" + partialData + "}";
        }

        /// <summary>
        /// Writes the common prefix followed by a translated Caption and the five class properties.
        /// Here Class is written only when set, whereas ObjectToJson always forces it out.
        /// </summary>
        private static string TextBlockToJson(TranslationContext translatcionContext, PatternInstanceElement element, Dictionary<IStyleClassReference, bool> themeClassReferences)
        {
            string data = PartialJson(translatcionContext, element);
            GenericHelper.addToCommaSeparatedList(ref data, TranslatableStringPropertyToJson(translatcionContext, element, "Caption"));
            GenericHelper.addToCommaSeparatedList(ref data, ThemeClassReferencePropertyToJson(element, "Class", themeClassReferences));
            GenericHelper.addToCommaSeparatedList(ref data, ThemeClassReferencePropertyToJson(element, "ContainerClass", themeClassReferences));
            GenericHelper.addToCommaSeparatedList(ref data, ThemeClassReferencePropertyToJson(element, "FrameClass", themeClassReferences));
            GenericHelper.addToCommaSeparatedList(ref data, ThemeClassReferencePropertyToJson(element, "FrameTitleClass", themeClassReferences));
            GenericHelper.addToCommaSeparatedList(ref data, ThemeClassReferencePropertyToJson(element, "FrameBodyClass", themeClassReferences));
            return "{" + data + "}";
        }

        /// <summary>
        /// Produces the same output shape as TextBlockToJson: the common prefix, a translated
        /// Caption written only when set, then the five class properties written only when set.
        /// </summary>
        private static string ButtonToJson(TranslationContext translationContext, PatternInstanceElement element, Dictionary<IStyleClassReference, bool> themeClassReferences)
        {
            string partialData = PartialJson(translationContext, element);
            GenericHelper.addToCommaSeparatedList(ref partialData, TranslatableStringPropertyToJson(translationContext, element, "Caption"));
            GenericHelper.addToCommaSeparatedList(ref partialData, ThemeClassReferencePropertyToJson(element, "Class", themeClassReferences));
            GenericHelper.addToCommaSeparatedList(ref partialData, ThemeClassReferencePropertyToJson(element, "ContainerClass", themeClassReferences));
            GenericHelper.addToCommaSeparatedList(ref partialData, ThemeClassReferencePropertyToJson(element, "FrameClass", themeClassReferences));
            GenericHelper.addToCommaSeparatedList(ref partialData, ThemeClassReferencePropertyToJson(element, "FrameTitleClass", themeClassReferences));
            GenericHelper.addToCommaSeparatedList(ref partialData, ThemeClassReferencePropertyToJson(element, "FrameBodyClass", themeClassReferences));
            return "{" + partialData + "}";
        }

        /// <summary>
        /// LanguageDependant, ThemeDependant and Sources are always written, and Sources is copied
        /// as its string form. AlternateText is translated and written only when set, followed by
        /// the five class properties.
        /// </summary>
        private static string ImageToJson(TranslationContext translationContext, PatternInstanceElement element, Dictionary<IStyleClassReference, bool> themeClassReferences)
        {
            string partialData = PartialJson(translationContext, element);
            GenericHelper.addToCommaSeparatedList(ref partialData, BooleanPropertyToJson(element, "LanguageDependant", true));
            GenericHelper.addToCommaSeparatedList(ref partialData, BooleanPropertyToJson(element, "ThemeDependant", true));
            GenericHelper.addToCommaSeparatedList(ref partialData, StringPropertyToJson(element, "Sources", true));
            GenericHelper.addToCommaSeparatedList(ref partialData, TranslatableStringPropertyToJson(translationContext, element, "AlternateText"));
            GenericHelper.addToCommaSeparatedList(ref partialData, ThemeClassReferencePropertyToJson(element, "Class", themeClassReferences));
            GenericHelper.addToCommaSeparatedList(ref partialData, ThemeClassReferencePropertyToJson(element, "ContainerClass", themeClassReferences));
            GenericHelper.addToCommaSeparatedList(ref partialData, ThemeClassReferencePropertyToJson(element, "FrameClass", themeClassReferences));
            GenericHelper.addToCommaSeparatedList(ref partialData, ThemeClassReferencePropertyToJson(element, "FrameTitleClass", themeClassReferences));
            GenericHelper.addToCommaSeparatedList(ref partialData, ThemeClassReferencePropertyToJson(element, "FrameBodyClass", themeClassReferences));
            return "{" + partialData + "}";
        }

        /// <summary>
        /// This overload leaves defaults out.
        /// </summary>
        private static string IntegerPropertyToJson(PatternInstanceElement element, string propName)
        {
            return IntegerPropertyToJson(element, propName, false);
        }

        /// <summary>
        /// The value is read as a string. It is written bare as a number unless it starts with
        /// "&amp;", in which case it is quoted. Example: RefreshPeriod 30 gives "RefreshPeriod":30,
        /// while a value of &amp;Period gives "RefreshPeriod":"&amp;Period".
        /// </summary>
        private static string IntegerPropertyToJson(PatternInstanceElement element, string propName, bool ignoreIsDefault)
        {
            if (element.Attributes.IsPropertyDefault(propName) && !ignoreIsDefault)
            {
                return "";
            }
            string propValue = element.Attributes.GetPropertyValue<string>(propName);
            string propQuote = propValue.StartsWith("&") ? "\"" : "";
            return String.Format("\"{0}\":{2}{1}{2}", propName, propValue, propQuote);
        }

        /// <summary>
        /// Uses the same quoting rule as the integer writer. It has no ignoreIsDefault form, so
        /// TargetValue and MaximumValue are always left out while at their defaults. The string
        /// form of the value is copied as it is.
        /// </summary>
        private static string DecimalPropertyToJson(PatternInstanceElement element, string propName)
        {
            if (element.Attributes.IsPropertyDefault(propName))
            {
                return "";
            }
            string propValue = element.Attributes.GetPropertyValue<string>(propName);
            string propQuote = propValue.StartsWith("&") ? "\"" : "";
            return String.Format("\"{0}\":{2}{1}{2}", propName, propValue, propQuote);
        }

        /// <summary>
        /// Picks the writer from the collection's declared item Type: ValueStyle items become
        /// value-style objects and ConditionalStyle items become condition objects. Any other item
        /// type yields an empty string, so the property is dropped.
        /// </summary>
        private static string StylesCollectionPropertyToJson(PatternInstanceElement element, string propName)
        {
            if (element.Attributes.IsPropertyDefault(propName))
            {
                return "";
            }
            StylesCollection stylesCollection = element.Attributes.GetPropertyValue<StylesCollection>(propName);
            if (stylesCollection.Type == typeof(ValueStyle))
            {
                return String.Format("\"{0}\":{1}", propName, ValuesStylesToJson(stylesCollection));
            }
            else if (stylesCollection.Type == typeof(ConditionalStyle))
            {
                return String.Format("\"{0}\":{1}", propName, ConditionalStylesToJson(stylesCollection));
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// Reads all six style attributes together with their default flags and lets
        /// QueryElementFormat.CreateStringStyle build one style string. Each default flag is passed
        /// next to its value. BorderWidth is passed as its decimal text.
        /// </summary>
        private static string StyleToJson(PatternInstanceElement element)
        {
            Font font = element.Attributes.GetPropertyValue<Font>("Font");
            Color foreColor = element.Attributes.GetPropertyValue<Color>("ForeColor");
            Color backColor = element.Attributes.GetPropertyValue<Color>("BackColor");
            Color borderColor = element.Attributes.GetPropertyValue<Color>("BorderColor");
            int borderWidth = element.Attributes.GetPropertyValue<int>("BorderWidth");
            string borderStyle = element.Attributes.GetPropertyValue<string>("BorderStyle");
            bool isDefaultFont = element.Attributes.IsPropertyDefault("Font");
            bool isDefaultForeColor = element.Attributes.IsPropertyDefault("ForeColor");
            bool isDefaultBackColor = element.Attributes.IsPropertyDefault("BackColor");
            bool isDefaultBorderColor = element.Attributes.IsPropertyDefault("BorderColor");
            bool isDefaultBorderWidth = element.Attributes.IsPropertyDefault("BorderWidth");
            bool isDefaultBorderStyle = element.Attributes.IsPropertyDefault("BorderStyle");
            return QueryElementFormat.CreateStringStyle(isDefaultForeColor, foreColor, isDefaultBackColor, backColor, isDefaultFont, font, isDefaultBorderColor, borderColor, isDefaultBorderWidth, borderWidth.ToString(), isDefaultBorderStyle, borderStyle);
        }

        /// <summary>
        /// Writes nothing when all six style attributes are at their defaults. If any one of them
        /// is set, the full style string is built and written as a quoted Style value, with no
        /// further escaping.
        /// </summary>
        private static string StylePropertiesToJson(PatternInstanceElement element)
        {
            if (element.Attributes.IsPropertyDefault("Font")
                && element.Attributes.IsPropertyDefault("ForeColor")
                && element.Attributes.IsPropertyDefault("BackColor")
                && element.Attributes.IsPropertyDefault("BorderColor")
                && element.Attributes.IsPropertyDefault("BorderWidth")
                && element.Attributes.IsPropertyDefault("BorderStyle"))
            {
                return "";
            }
            string styleDefinition = StyleToJson(element);
            return String.Format("\"{0}\":\"{1}\"", "Style", styleDefinition);
        }

        /// <summary>
        /// Each ValueStyle becomes an object such as
        /// {"Value":"10","StyleOrClass":"Red","ApplyToRowOrColumn":true}. The value and style are
        /// quoted as they are, and the propagate flag is lower-cased. An empty collection gives
        /// "[]".
        /// </summary>
        private static string ValuesStylesToJson(StylesCollection valuesStyles)
        {
            string jsonArray = "";
            foreach (ValueStyle valueStyle in valuesStyles.Collection)
            {
                string current = "";
                GenericHelper.addToCommaSeparatedList(ref current, String.Format("\"{0}\":\"{1}\"", "Value", valueStyle.gxTpr_Value));
                GenericHelper.addToCommaSeparatedList(ref current, String.Format("\"{0}\":\"{1}\"", "StyleOrClass", valueStyle.gxTpr_Style));
                GenericHelper.addToCommaSeparatedList(ref current, String.Format("\"{0}\":{1}", "ApplyToRowOrColumn", valueStyle.gxTpr_Propagate.ToString().ToLower()));
                current = "{" + current + "}";
                GenericHelper.addToCommaSeparatedList(ref jsonArray, current);
            }
            jsonArray = "[" + jsonArray + "]";
            return jsonArray;
        }

        /// <summary>
        /// Each ConditionalStyle becomes an object with Operator, Value1, Value2 and StyleOrClass,
        /// all written as quoted strings. Value2 is written for every operator.
        /// </summary>
        private static string ConditionalStylesToJson(StylesCollection conditionalStyles)
        {
            string jsonArray = "";
            foreach (ConditionalStyle conditionalStyle in conditionalStyles.Collection)
            {
                string current = "";
                GenericHelper.addToCommaSeparatedList(ref current, String.Format("\"{0}\":\"{1}\"", "Operator", conditionalStyle.gxTpr_Operator));
                GenericHelper.addToCommaSeparatedList(ref current, String.Format("\"{0}\":\"{1}\"", "Value1", conditionalStyle.gxTpr_Value1));
                GenericHelper.addToCommaSeparatedList(ref current, String.Format("\"{0}\":\"{1}\"", "Value2", conditionalStyle.gxTpr_Value2));
                GenericHelper.addToCommaSeparatedList(ref current, String.Format("\"{0}\":\"{1}\"", "StyleOrClass", conditionalStyle.gxTpr_Style));
                current = "{" + current + "}";
                GenericHelper.addToCommaSeparatedList(ref jsonArray, current);
            }
            jsonArray = "[" + jsonArray + "]";
            return jsonArray;
        }

        /// <summary>
        /// The translatable overloads differ from the plain ones only in passing a translation
        /// context. With a non-null context, the core writer replaces the value with its
        /// translation.
        /// </summary>
        private static string TranslatableStringPropertyToJson(TranslationContext translationContext, PatternInstanceElement element, string propName)
        {
            return StringPropertyToJson(translationContext, element, propName, propName, null, false);
        }

        /// <summary>
        /// This overload forces the value out even at its default. The grouping titles, the axis
        /// titles and the Output Title use it.
        /// </summary>
        private static string TranslatableStringPropertyToJson(TranslationContext translationContext, PatternInstanceElement element, string propName, bool ignoreIsDefault)
        {
            return StringPropertyToJson(translationContext, element, propName, propName, null, ignoreIsDefault);
        }

        /// <summary>
        /// This overload renames the key while translating, as FilterToJson does for the control's
        /// empty-item text and invite message.
        /// </summary>
        private static string TranslatableStringPropertyToJson(TranslationContext translationContext, PatternInstanceElement element, string propName, string jsonPropName)
        {
            return StringPropertyToJson(translationContext, element, propName, jsonPropName, null, false);
        }

        /// <summary>
        /// The plain overloads fill in the key name, converter and default flag, then pass a null
        /// context, so their values are never translated.
        /// </summary>
        private static string StringPropertyToJson(PatternInstanceElement element, string propName, bool ignoreIsDefault)
        {
            return StringPropertyToJson(element, propName, propName, null, ignoreIsDefault);
        }

        private static string StringPropertyToJson(PatternInstanceElement element, string propName)
        {
            return StringPropertyToJson(element, propName, propName, null, false);
        }

        private static string StringPropertyToJson(PatternInstanceElement element, string propName, Func<string, string> converter, bool ignoreIsDefault)
        {
            return StringPropertyToJson(element, propName, propName, converter, ignoreIsDefault);
        }

        private static string StringPropertyToJson(PatternInstanceElement element, string propName, string jsonPropName)
        {
            return StringPropertyToJson(element, propName, jsonPropName, null, false);
        }

        private static string StringPropertyToJson(PatternInstanceElement element, string propName, string jsonPropName, bool ignoreIsDefault)
        {
            return StringPropertyToJson(element, propName, jsonPropName, null, ignoreIsDefault);
        }

        /// <summary>
        /// The converter overloads end here with a null context. QV_ mapping and translation are
        /// therefore never combined in one property.
        /// </summary>
        private static string StringPropertyToJson(PatternInstanceElement element, string propName, string jsonPropName, Func<string, string> converter, bool ignoreIsDefault)
        {
            return StringPropertyToJson(null, element, propName, jsonPropName, converter, ignoreIsDefault);
        }

        /// <summary>
        /// Core string writer. The steps run in a fixed order: default check, optional converter on
        /// the raw text, translation when a context is given, then special-character substitution
        /// and quoting. The converter sees untranslated text, so the QV_ mappings match the stored
        /// property values. Example: ChartType "Pie 3D" with QV_ChartType gives
        /// "ChartType":"Pie3D".
        /// </summary>
        private static string StringPropertyToJson(TranslationContext translationContext, PatternInstanceElement element, string propName, string jsonPropName, Func<string, string> converter, bool ignoreIsDefault)
        {
            // ignoreIsDefault lets the caller force output for a property that is still at its
            // default. A null context only skips translation.
            if (element.Attributes.IsPropertyDefault(propName) && !ignoreIsDefault)
            {
                return "";
            }
            string value = element.Attributes.GetPropertyValue<string>(propName);
            if (converter != null)
            {
                value = converter(value);
            }
            if (translationContext != null)
            {
                value = GenericHelper.GetTranslationIfStatic(translationContext, value);
            }
            return String.Format("\"{0}\":\"{1}\"", jsonPropName, GenericHelper.SubstituteStringSpecialChars(value));
        }

        /// <summary>
        /// This overload uses the property name as the key and leaves defaults out.
        /// </summary>
        private static string BooleanPropertyToJson(PatternInstanceElement element, string propName)
        {
            return BooleanPropertyToJson(element, propName, propName, false);
        }

        private static string BooleanPropertyToJson(PatternInstanceElement element, string propName, bool ignoreIsDefault)
        {
            return BooleanPropertyToJson(element, propName, propName, ignoreIsDefault);
        }

        private static string BooleanPropertyToJson(PatternInstanceElement element, string propName, string jsonPropName)
        {
            return BooleanPropertyToJson(element, propName, jsonPropName, false);
        }

        /// <summary>
        /// Writes true or false bare by lower-casing bool.ToString, which yields "True" or "False".
        /// </summary>
        private static string BooleanPropertyToJson(PatternInstanceElement element, string propName, string jsonPropName, bool ignoreIsDefault)
        {
            if (element.Attributes.IsPropertyDefault(propName) && !ignoreIsDefault)
            {
                return "";
            }
            bool value = element.Attributes.GetPropertyValue<bool>(propName);
            return String.Format("\"{0}\":{1}", jsonPropName, value.ToString().ToLower());
        }

        /// <summary>
        /// This wrapper passes ignoreIsDefault as true, so ControlValues is always read, and only
        /// an empty data list suppresses the output.
        /// </summary>
        private static string TranslatableCT_GXTXVAL_typePropertyToJson(TranslationContext translationContext, PatternInstanceElement element, string propName, string jsonPropNameValues, string jsonPropNameDescriptions, string dataType)
        {
            return CT_GXTXVAL_typePropertyToJson(translationContext, element, propName, jsonPropNameValues, jsonPropNameDescriptions, dataType, true);
        }

        /// <summary>
        /// Splits a value/description list into two parallel JSON arrays and writes both keys in
        /// one fragment: "Values":[...],"Descriptions":[...]. Each entry's Value text is parsed
        /// according to dataType. Its Key becomes the description, translated when a context is
        /// given. An empty list returns an empty string.
        /// </summary>
        private static string CT_GXTXVAL_typePropertyToJson(TranslationContext translationContext, PatternInstanceElement element, string propName, string jsonPropNameValues, string jsonPropNameDescriptions, string dataType, bool ignoreIsDefault)
        {
            if (element.Attributes.IsPropertyDefault(propName) && !ignoreIsDefault)
            {
                return "";
            }
            CT_GXTXVAL_type categoryDescription = element.Attributes.GetPropertyValue<CT_GXTXVAL_type>(propName);
            if (categoryDescription.Data.Count == 0)
            {
                return "";
            }
            List<Object> values = new List<object>();
            List<Object> descriptions = new List<object>();
            foreach (KeyValuePair<String, String> keyValuePair in categoryDescription.Data)
            {
                Object obj;
                // A failed parse leaves that type's zero value: 0, false, DateTime.MinValue or
                // Guid.Empty. Bad text therefore becomes a real value instead of raising an error.
                // A dataType not listed yields null for the entry. Example: with "Boolean" and
                // entries Yes="true" and No="maybe", the values are true and false.
                switch (dataType)
                {
                    case "Numeric (without decimals)":
                        long longValue = 0;
                        long.TryParse(keyValuePair.Value, out longValue);
                        obj = longValue;
                        break;
                    case "Numeric (with decimals)":
                        decimal decimalValue;
                        decimalValue = 0;
#pragma warning disable S2930
                        // Numbers with decimals are parsed with NumberStyles.Any and invariant
                        // culture, so "1234.5" reads as 1234.5 on any machine. "1,234.5" also
                        // reads as 1234.5 because thousands separators are allowed.
                        decimal.TryParse(keyValuePair.Value, NumberStyles.Any, CultureInfo.InvariantCulture.NumberFormat, out decimalValue);
#pragma warning restore S2930
                        obj = decimalValue;
                        break;
                    case "Character":
                        obj = keyValuePair.Value;
                        break;
                    case "Boolean":
                        bool boolValue = false;
                        bool.TryParse(keyValuePair.Value, out boolValue);
                        obj = boolValue;
                        break;
                    case "Date":
                    case "DateTime":
                        DateTime dateTimeValue = DateTime.MinValue;
                        // Date text is parsed with the current culture, unlike the decimal case
                        // above.
                        DateTime.TryParse(keyValuePair.Value, out dateTimeValue);
                        obj = dateTimeValue;
                        break;
                    case "GUID":
                        Guid guidValue = Guid.Empty;
                        Guid.TryParse(keyValuePair.Value, out guidValue);
                        obj = guidValue;
                        break;
                    case "GeoPoint":
                        Geospatial geospatialValue;
                        // A GeoPoint entry keeps whatever value TryParseGeoPoint leaves in its out
                        // parameter.
                        GenericHelper.TryParseGeoPoint(keyValuePair.Value, out geospatialValue);
                        obj = geospatialValue;
                        break;
                    default:
                        obj = null;
                        break;
                }
                values.Add(obj);
                // Descriptions are added in the same loop as values, so the two arrays stay
                // index-aligned entry by entry.
                descriptions.Add(translationContext != null ? GenericHelper.GetTranslationIfStatic(translationContext, keyValuePair.Key) : keyValuePair.Key);
            }
            // The values collection is typed by mapping dataType back to a GeneXus type.
            // Descriptions are always typed as Character.
            GenericJSONCollection valuesJsonCollection = new GenericJSONCollection(values, DashboardHelper.DashboardDataTypeToGeneXusType(dataType));
            GenericJSONCollection descriptionsJsonCollection = new GenericJSONCollection(descriptions, GeneXusType.Character);
            return String.Format("\"{0}\":{1},\"{2}\":{3}", jsonPropNameValues, valuesJsonCollection.ConvertToString(), jsonPropNameDescriptions, descriptionsJsonCollection.ConvertToString());
        }

        /// <summary>
        /// This overload uses the property name as the JSON key.
        /// </summary>
        private static string GenericJSONCollectionPropertyToJson(PatternInstanceElement element, string propName, bool ignoreIsDefault)
        {
            return GenericJSONCollectionPropertyToJson(element, propName, propName, ignoreIsDefault);
        }

        /// <summary>
        /// The collection renders its own text. When it is a parameter, that text is wrapped in
        /// quotes. Otherwise it is inserted bare as JSON.
        /// </summary>
        private static string GenericJSONCollectionPropertyToJson(PatternInstanceElement element, string propName, string jsonPropName, bool ignoreIsDefault)
        {
            if (element.Attributes.IsPropertyDefault(propName) && !ignoreIsDefault)
            {
                return "";
            }
            GenericJSONCollection jsonCollection = element.Attributes.GetPropertyValue<GenericJSONCollection>(propName);
            String propQuote = jsonCollection.IsParameter ? "\"" : "";
            return String.Format("\"{0}\":{2}{1}{2}", jsonPropName, jsonCollection.ConvertToString(), propQuote);
        }

        /* 
         * E.g.
         * "Object":{"Name":"QV_DashboardQuery","Type":"Data Provider"}
         */
        private static string KBObjectReferencePropertyToJson(PatternInstanceElement element)
        {
            // Nothing is written when Object is at its default, or when ResolverHelper cannot
            // resolve it to a KBObject.
            if (element.Attributes.IsPropertyDefault("Object"))
            {
                return "";
            }
            KBObject kbObject = ResolverHelper.GetKBObject(element);
            if (kbObject != null)
            {
                return String.Format("\"Name\":\"{0}\",\"Type\":\"{1}\"", kbObject.GetSignificantQualifiedNameString(), kbObject.TypeDescriptor.Name);
            }
            return "";
        }

        /* 
         * E.g.
         * "ReturnSampleData":true
         * or
         * ""
         */
        private static string ObjectReturnSampleDataToJson(PatternInstanceElement element, bool editMode)
        {
            // Applies only in edit mode, with an Object that is set and resolves. A data provider
            // always asks for sample data. A query object asks when its data store is in
            // WebServerHelper's excluded or offline list. Any other object type never does. The
            // key is written only when the answer is true.
            if (editMode && !element.Attributes.IsPropertyDefault("Object"))
            {
                KBObject kbObject = ResolverHelper.GetKBObject(element);
                if (kbObject != null)
                {
                    bool returnSampleData = false;
                    if (kbObject is Jalnora.Elderen.Common.Objects.DataProvider)
                    {
                        returnSampleData = true;
                    }
                    else if (kbObject is QueryObject)
                    {
                        GxDataStore gxDataStore = (kbObject as QueryObject).QuerySQLSentencePart.DataStore;
                        returnSampleData = WebServerHelper.ExcludedDatastores().Contains(gxDataStore) || WebServerHelper.OfflineDatastores().Contains(gxDataStore);
                    }
                    if (returnSampleData)
                    {
                        return String.Format("\"ReturnSampleData\":{0}", returnSampleData.ToString().ToLower());
                    }
                    return "";
                }
                return "";
            }
            return "";
        }

        /* 
         * E.g.
         * "ReturnSampleData":true
         * or
         * ""
         */
        private static string FilterReturnSampleDataToJson(PatternInstanceElement element, bool editMode)
        {
            // Applies only in edit mode. The filter's key locates its query through
            // InstanceHelper.TryGetFilterQuery, and that query's data store is tested against the
            // same excluded and offline lists used for objects. The key is written only when the
            // test is true.
            if (editMode)
            {
                string filterKey = InstanceHelper.GetFilterKey(element);
                QueryObject query;
                InstanceHelper.TryGetFilterQuery(element.Instance, filterKey, out query);
                GxDataStore gxDataStore = query.QuerySQLSentencePart.DataStore;
                bool returnSampleData = WebServerHelper.ExcludedDatastores().Contains(gxDataStore) || WebServerHelper.OfflineDatastores().Contains(gxDataStore);
                if (returnSampleData)
                {
                    return String.Format("\"ReturnSampleData\":{0}", returnSampleData.ToString().ToLower());
                }
                return "";
            }
            return "";
        }

        /* 
         * E.g.
         * "LowerValue":"2019-08-08T14:15:36"
         */
        private static string QueryParameterValueDatePropertyToJson(PatternInstanceElement element, string propName, string jsonPropName)
        {
            // This overload leaves defaults out. FilterToJson uses it for the MinValue and
            // MaxValue date bounds.
            return QueryParameterValueDatePropertyToJson(element, propName, jsonPropName, false);
        }

        /* 
         * E.g.
         * "LowerValue":"2019-08-08T14:15:36"
         */
        private static string QueryParameterValueDatePropertyToJson(PatternInstanceElement element, string propName, string jsonPropName, bool ignoreIsDefault)
        {
            // Writes an empty string value unless the date is today, is a parameter, or is a real
            // date other than DateTime.MinValue. Example: an unset lower date that is forced out
            // gives "LowerValue":"".
            if (element.Attributes.IsPropertyDefault(propName) && !ignoreIsDefault)
            {
                return "";
            }
            QueryParameterValueDate queryParameterValueDate = element.Attributes.GetPropertyValue<QueryParameterValueDate>(propName);
            return String.Format("\"{0}\":\"{1}\"", jsonPropName, queryParameterValueDate.IsToday || queryParameterValueDate.IsParameter || queryParameterValueDate.DateTime != DateTime.MinValue ? queryParameterValueDate.ConvertToString() : "");
        }

        /* 
         * E.g.
         * "MainTableLayout":"Stacked"
         */
        private static string LayoutTypePropertyToJson(PatternInstanceElement element, string propName)
        {
            // The layout type renders its own text, which is written in quotes under the property
            // name.
            if (element.Attributes.IsPropertyDefault(propName))
            {
                return "";
            }
            DashboardLayoutType dashboardLayoutType = element.Attributes.GetPropertyValue<DashboardLayoutType>(propName);
            return String.Format("\"{0}\":\"{1}\"", propName, dashboardLayoutType.ConvertToString());
        }

        /* 
         * E.g.
         * "ResponsiveSizes":{"Small":20,"Medium":33,"Large":100}
         */
        private static string ResponsiveSizesPropertyToJson(PatternInstanceElement element, string propName)
        {
            // ResponsiveSizes.ToString is inserted without quotes, so its text must already be a
            // JSON object of the form shown above.
            if (element.Attributes.IsPropertyDefault(propName))
            {
                return "";
            }
            ResponsiveSizes responsiveSizes = element.Attributes.GetPropertyValue<ResponsiveSizes>(propName);
            return String.Format("\"{0}\":{1}", propName, responsiveSizes.ToString());
        }

        private static string ThemeClassReferencePropertyToJson(PatternInstanceElement element, string propName, Dictionary<IStyleClassReference, bool> themeClassReferences)
        {
            return ThemeClassReferencePropertyToJson(element, propName, themeClassReferences, false);
        }

        /// <summary>
        /// Writes the name of the first reference in the list whose entity is not missing, then
        /// stops, so later references are ignored. That reference is registered in the shared
        /// dictionary with false if it is not already there. If every reference is missing, the key
        /// is still written with an empty name. A null list writes nothing.
        /// </summary>
        private static string ThemeClassReferencePropertyToJson(PatternInstanceElement element, string propName, Dictionary<IStyleClassReference, bool> themeClassReferences, bool ignoreIsDefault)
        {
            if (element.Attributes.IsPropertyDefault(propName) && !ignoreIsDefault)
            {
                return "";
            }
            ThemeClassReferenceList themeClassReferenceList = element.Attributes.GetPropertyValue<ThemeClassReferenceList>(propName);
            if (themeClassReferenceList != null)
            {
                string stringValue = "";
                foreach (IStyleClassReference themeClassReference in themeClassReferenceList)
                {
                    if (!themeClassReference.IsMissingEntity)
                    {
                        ThemeClassReference localThemeClassReference = themeClassReference as ThemeClassReference;
                        if (localThemeClassReference != null)
                        {
                            // The name is resolved against the model of element.Parent's instance,
                            // so the element must have a parent. A reference of any other kind is
                            // still registered, but its name stays empty.
                            stringValue = localThemeClassReference.GetEntity(element.Parent.Instance.Model).Name;
                        }
                        DesignSystemClassReference designSystemClassReference = themeClassReference as DesignSystemClassReference;
                        if (designSystemClassReference != null)
                        {
                            stringValue = designSystemClassReference.GetEntity(element.Parent.Instance.Model).Name;
                        }
                        // ContainsKey guards Add, which throws on a key already present. The same
                        // class can be referenced by many elements during one walk.
                        if (!themeClassReferences.ContainsKey(themeClassReference))
                        {
                            themeClassReferences.Add(themeClassReference, false);
                        }
                        break;
                    }
                }
                return String.Format("\"{0}\":\"{1}\"", propName, stringValue);
            }
            else
            {
                return "";
            }
        }

        #endregion

        #region Convert to JS constant values.

        /// <summary>
        /// Maps output type display text to a compact identifier. "Pivot table" becomes
        /// "PivotTable", and unknown text falls back to "Chart".
        /// </summary>
        private static string QV_Type(string type)
        {
            switch (type)
            {
                case "Card": return "Card";
                case "Map": return "Map";
                case "Chart": return "Chart";
                case "Pivot table": return "PivotTable";
                case "Table": return "Table";
                default: return "Chart";
            }
        }

        /// <summary>
        /// Matches the display text against these constants exactly and case-sensitively.
        /// Capitalisation differs between entries, for example "100% Stacked column" versus "100%
        /// stacked bar", so the input must match each spelling. Unknown text gives "Column".
        /// </summary>
        private static string QV_ChartType(string chartType)
        {
            const string columnStr = "Column";
            const string column3dStr = "Column 3D";
            const string stackedColumnStr = "Stacked column";
            const string stackedColumn3dStr = "Stacked column 3D";
            const string stackedColumn100Str = "100% Stacked column";
            const string barStr = "Bar";
            const string stackedBarStr = "Stacked bar";
            const string stackedBar100Str = "100% stacked bar";
            const string areaStr = "Area";
            const string stackedAreaStr = "Stacked area";
            const string stackedArea100Str = "100% stacked area";
            const string smoothAreaStr = "Smooth area";
            const string stepAreaStr = "Step area";
            const string lineStr = "Line";
            const string stackedLineStr = "Stacked line";
            const string stackedLine100Str = "100% stacked line";
            const string smoothLineStr = "Smooth line";
            const string stepLineStr = "Step line";
            const string timelineStr = "Timeline";
            const string smoothTimelineStr = "Smooth timeline";
            const string stepTimelineStr = "Step timeline";
            const string sparklineStr = "Sparkline";
            const string pieStr = "Pie";
            const string pie3dStr = "Pie 3D";
            const string doughnutStr = "Doughnut";
            const string doughnut3dStr = "Doughnut 3D";
            const string linearGaugeStr = "Linear gauge";
            const string circularGaugeStr = "Circular gauge";
            const string radarStr = "Radar";
            const string filledRadarStr = "Filled radar";
            const string polarAreaStr = "Polar area";
            const string funnelStr = "Funnel";
            const string pyramidStr = "Pyramid";
            const string columnLineStr = "Column & Line";
            const string column3dLineStr = "Column 3D & Line";

            // Each case strips spaces and symbols from the display text. Example: "Column 3D &
            // Line" returns "Column3DLine", and "100% stacked area" returns "StackedArea100".
            switch (chartType)
            {
                case columnStr: return "Column";
                case column3dStr: return "Column3D";
                case stackedColumnStr: return "StackedColumn";
                case stackedColumn3dStr: return "StackedColumn3D";
                case stackedColumn100Str: return "StackedColumn100";
                case barStr: return "Bar";
                case stackedBarStr: return "StackedBar";
                case stackedBar100Str: return "StackedBar100";
                case areaStr: return "Area";
                case stackedAreaStr: return "StackedArea";
                case stackedArea100Str: return "StackedArea100";
                case smoothAreaStr: return "SmoothArea";
                case stepAreaStr: return "StepArea";
                case lineStr: return "Line";
                case stackedLineStr: return "StackedLine";
                case stackedLine100Str: return "StackedLine100";
                case smoothLineStr: return "SmoothLine";
                case stepLineStr: return "StepLine";
                case timelineStr: return "Timeline";
                case smoothTimelineStr: return "SmoothTimeline";
                case stepTimelineStr: return "StepTimeline";
                case sparklineStr: return "Sparkline";
                case pieStr: return "Pie";
                case pie3dStr: return "Pie3D";
                case doughnutStr: return "Doughnut";
                case doughnut3dStr: return "Doughnut3D";
                case linearGaugeStr: return "LinearGauge";
                case circularGaugeStr: return "CircularGauge";
                case radarStr: return "Radar";
                case filledRadarStr: return "FilledRadar";
                case polarAreaStr: return "PolarArea";
                case funnelStr: return "Funnel";
                case pyramidStr: return "Pyramid";
                case columnLineStr: return "ColumnLine";
                case column3dLineStr: return "Column3DLine";
                default: return "Column";
            }
        }

        /// <summary>
        /// Unknown text falls back to the same-chart placement.
        /// </summary>
        private static string QV_PlotSeries(string type)
        {
            switch (type)
            {
                case "In the same chart":
                    return "InTheSameChart";
                case "In separate charts":
                    return "InSeparateCharts";
                default:
                    return "InTheSameChart";
            }
        }

        /// <summary>
        /// Only "Values and percentages" changes its spelling. Unknown text gives "Values".
        /// </summary>
        private static string QV_ShowDataAs(string type)
        {
            switch (type)
            {
                case "Values":
                    return "Values";
                case "Percentages":
                    return "Percentages";
                case "Values and percentages":
                    return "ValuesAndPercentages";
                default:
                    return "Values";
            }
        }

        /// <summary>
        /// Any text other than "Vertical" ends up as "Horizontal".
        /// </summary>
        private static string QV_Orientation(string type)
        {
            switch (type)
            {
                case "Horizontal":
                    return "Horizontal";
                case "Vertical":
                    return "Vertical";
                default:
                    return "Horizontal";
            }
        }

        /// <summary>
        /// Ten periods are recognised. Unknown text gives "SinceTheBeginning".
        /// </summary>
        private static string QV_TrendPeriod(string type)
        {
            switch (type)
            {
                case "Since the beginning":
                    return "SinceTheBeginning";
                case "Last year":
                    return "LastYear";
                case "Last semester":
                    return "LastSemester";
                case "Last quarter":
                    return "LastQuarter";
                case "Last month":
                    return "LastMonth";
                case "Last week":
                    return "LastWeek";
                case "Last day":
                    return "LastDay";
                case "Last hour":
                    return "LastHour";
                case "Last minute":
                    return "LastMinute";
                case "Last second":
                    return "LastSecond";
                default:
                    return "SinceTheBeginning";
            }

        }

        /// <summary>
        /// Only "Rows area" yields "Rows". Everything else yields "Columns".
        /// </summary>
        private static string QV_ShowDataLabelsIn(string type)
        {
            switch (type)
            {
                case "Columns area":
                    return "Columns";
                case "Rows area":
                    return "Rows";
                default:
                    return "Columns";
            }
        }

        /// <summary>
        /// Strips spaces from the three filter modes. Unknown text gives "ShowAllValues".
        /// </summary>
        private static string QV_FilterType(string type)
        {
            switch (type)
            {
                case "Show all values":
                    return "ShowAllValues";
                case "Hide all values":
                    return "HideAllValues";
                case "Show some values":
                    return "ShowSomeValues";
                default:
                    return "ShowAllValues";
            }
        }

        /// <summary>
        /// Strips spaces from the three expand/collapse modes. Unknown text gives
        /// "ExpandAllValues".
        /// </summary>
        private static string QV_ExpandCollapseType(string type)
        {
            switch (type)
            {
                case "Expand all values":
                    return "ExpandAllValues";
                case "Collapse all values":
                    return "CollapseAllValues";
                case "Expand some values":
                    return "ExpandSomeValues";
                default:
                    return "ExpandAllValues";
            }
        }

        /// <summary>
        /// Any text other than exactly "Bubble" gives "Choropleth".
        /// </summary>
        private static string QV_MapType(string mapType)
        {
            if (mapType == "Bubble")
            {
                return "Bubble";
            }
            else
            {
                return "Choropleth";
            }
        }

        /// <summary>
        /// Unknown region text falls back to "World".
        /// </summary>
        private static string QV_Region(string region)
        {
            switch (region)
            {
                case "Continent":
                    return "Continent";
                case "Country":
                    return "Country";
                default:
                    return "World";
            }
        }

        /// <summary>
        /// There is no case for "North America". It and any unknown text map to "NorthAmerica"
        /// through the default branch.
        /// </summary>
        private static string QV_Continent(string continent)
        {
            switch (continent)
            {
                case "Africa":
                    return "Africa";
                case "Antarctica":
                    return "Antarctica";
                case "Asia":
                    return "Asia";
                case "Europe":
                    return "Europe";
                case "Oceania":
                    return "Oceania";
                case "South America":
                    return "SouthAmerica";
                default:
                    return "NorthAmerica";
            }
        }

        #endregion
    }
}
