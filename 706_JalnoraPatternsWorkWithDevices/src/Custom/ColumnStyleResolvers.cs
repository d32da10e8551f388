/*
 * Manages per-column width styles of layout tables. ColumnStyleConverter turns a
 * TableStyleCollection into a ';'-separated string and back. ColumnStyleUITypeEditor edits a copy
 * of the collection in a modal dialog. ColumnStyleResolvers supplies a default collection whose
 * count matches the table's column count, rejects collections with the wrong count, and rebalances
 * percentage columns through FixPercentages. It does this both when building defaults and after
 * each user change, using the previous value to keep edited columns fixed. The column count comes
 * from a LayoutMatrix of the element and is cached per property bag.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms;

using Jalnora.Common.Properties;

using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Architecture.Language;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Elderen.UI.Resources;
using Jalnora.Common.Helpers;
using Jalnora.Packages.Patterns.Custom;
using Jalnora.Patterns.WorkWithDevices.Helpers;
using Jalnora.Packages.Patterns.Objects;

namespace Jalnora.Patterns.WorkWithDevices.Custom
{
    public class ColumnStyleConverter : TypeConverter
    {
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            return sourceType == typeof(string) || base.CanConvertFrom(context, sourceType);
        }

        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
        {
            return (destinationType == typeof(string) || base.CanConvertTo(context, destinationType));
        }

        /// <summary>
        /// Each ';'-separated piece becomes one ElementStyle. An empty string still gives one
        /// piece, since Split returns a single empty element, and that piece is passed to
        /// ElementStyleFromString.
        /// </summary>
        public override object ConvertFrom(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value)
        {
            if (value is string)
            {
                TableStyleCollection result = new TableStyleCollection();
                foreach (string s in (value as string).Split(new char[] { ';' }))
                {
                    result.Styles.Add(ElementStyleConverter.ElementStyleFromString(s));
                }
                return result;
            }
            return base.ConvertFrom(context, culture, value);
        }

        public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destinationType)
        {
            if (destinationType == typeof(string))
            {
                if (value is TableStyleCollection)
                {
                    // The second argument of ElementStyleToString is true for non-web layouts, and
                    // also when no property bag can be found in the context.
                    IPropertyBag bag = ElementStyleConverter.GetPropertyBagFromContext(context);
                    bool isWeb = bag != null && WebLayoutHandler.IsWebLayout(bag);
                    List<string> strings = new List<string>();
                    foreach(ElementStyle eStyle in (value as TableStyleCollection).Styles)
                    {
                        strings.Add(ElementStyleConverter.ElementStyleToString(eStyle, !isWeb));
                    }
                    return string.Join(";", strings.ToArray());
                }
                else
                {
                    // Any non-collection value, including null, is written as an empty string.
                    return string.Empty;
                }
            }
            return base.ConvertTo(context, culture, value, destinationType);
        }
    }

    internal class ColumnStyleEditor : PatternCustomTypeEditor
    {
        public override CustomTypeEditorKind EditorKind
        {
            get { return default(CustomTypeEditorKind); }
        }
    }

    public class ColumnStyleResolvers : IResolver, IDefaultResolver, IValidResolver, IAfterSetValueHandler
    {
        #region IDefaultResolver Members

        /// <summary>
        /// Returns the default value of the property.
        /// If the value is not in the same conditions as original layout use it.
        /// else take default value from client layout or base layout.
        /// </summary>
        public bool GetDefaultValue(IPropertyBag properties, out object value)
        {
            int colCount = GetColCount(properties);

            IPropertyBag backupBag = LayoutReferenceHelper.GetBaseControlProperties(properties);
            if (backupBag != null && GetColCount(backupBag) == colCount)
            {
                value = backupBag.GetPropertyValue("columnsStyle");
                return true;
            }

            TableStyleCollection result = null;
            PropertyManager mgr = properties as PropertyManager;
            if (mgr != null)
            {
                result = mgr.Bag.GetPropertyValue<TableStyleCollection>("columnsStyle");
            }

            if (result == null)
            {
                #region new layout
                result = new TableStyleCollection();

                decimal colTotal = 0;
                for (int i = 0; i < colCount; i++)
                {
                    ElementStyle style = new ElementStyle();
                    style.Unit = 0;
                    // Integer division gives each column but the last 100 / colCount, and the last
                    // takes the remainder. For 3 columns: 33, 33, then 100 - 66 = 34.
                    if (i + 1 < colCount)
                    {
                        style.Value = 100 / colCount;
                        colTotal += style.Value;
                    }
                    else
                        style.Value = 100 - colTotal;
                    result.Styles.Add(style);
                }
                #endregion
            }
            else
            {
                #region fix cols
                // Extra styles beyond the column count are dropped from the end.
                if (result.Styles.Count > colCount)
                {
                    result.Styles.RemoveRange(colCount, result.Styles.Count - colCount);
                }
                else if (result.Styles.Count < colCount)
                {
                    // New columns are padded with 100 divided by the number of existing percentage
                    // columns, or 100 if there are none. For example, [50%, 50%] padded to 3
                    // columns becomes [50, 50, 50], which FixPercentages then scales to [33, 33,
                    // 34].
                    int pxPer = 0;
                    foreach (ElementStyle style in result.Styles)
                    {
                        if (style.Unit == 0)
                            pxPer++;
                    }
                    pxPer = pxPer == 0 ? 100 : 100 / pxPer;
                    ElementStyle newEStyle = new ElementStyle() { Unit = 0, Value = pxPer };
                    while (result.Styles.Count < colCount)
                        result.Styles.Add(newEStyle);
                }

                // No previous value is passed, so every percentage column is treated as unchanged
                // and scaled as a group.
                FixPercentages(result.Styles, null);
                #endregion
            }

            value = result;
            return true;
        }

        public string[] GetDependencies()
        {
            return null;
        }

        #endregion

        #region IValidResolver Members

        // Override valid method
        public bool IsValid(IPropertyBag propertyBag, object value)
        {
            // Anything that is not a TableStyleCollection, null included, is invalid. While the
            // element is serializing any collection is accepted; otherwise the style count must
            // equal the current column count.
            TableStyleCollection styleCollect = value as TableStyleCollection;
            if (styleCollect != null)
            {
                if (propertyBag.GetPropertyValue<bool>("PatternInstanceElementIsSerializing"))
                    return true;

                return styleCollect.Styles.Count == GetColCount(propertyBag);
            }
            else
                return false;
        }

        /// <summary>
        /// Makes the percentage columns (Unit 0) add up to 100; other units are ignored. A column
        /// whose value differs from oldCols at the same index counts as edited. It keeps its value,
        /// capped at what remains of 100, and is subtracted from the total. The unedited percentage
        /// columns share the rest, scaled in proportion, or split evenly if they sum to zero. The
        /// last one absorbs rounding. Returns true when values were adjusted.
        /// </summary>
        private bool FixPercentages(List<ElementStyle> newCols, List<ElementStyle> oldCols)
        {
            List<ElementStyle> percents = new List<ElementStyle>();
            ElementStyle lastChanged = null;
            decimal total = 100;
            decimal percentsTotal = 0;

            for (int i = 0; i < newCols.Count; i++)
            {
                if (newCols[i].Unit == 0)
                {
                    // Example: old [33, 33, 34], column 0 set to 50. Then total becomes 50, and
                    // percents holds the other two with percentsTotal 67.
                    if (oldCols != null && oldCols.Count > i && oldCols[i].Unit == 0 && oldCols[i].Value != newCols[i].Value)
                    {
                        if (newCols[i].Value > total)
                        {
                            newCols[i].Value = total;
                            total = 0;
                        }
                        else
                            total -= newCols[i].Value;
                        lastChanged = newCols[i];
                    }
                    else
                    {
                        percents.Add(newCols[i]);
                        percentsTotal += newCols[i].Value;
                    }
                }
            }
            // Adjusts when the unedited percentages are non-zero and do not match what remains, or
            // whenever an edit used up part of the 100.
            if (percentsTotal != total && percentsTotal != 0 || total < 100)
            {
                if (percents.Count == 0)
                {
                    // If every percentage column was edited, the leftover goes to the last edited
                    // one.
                    if (lastChanged != null && total > 0)
                        lastChanged.Value += total;
                }
                else if (percentsTotal == 0)
                {
                    // Even split: for total 100 over 3 columns each gets Math.Round(33.33) = 33
                    // and the last gets 100 - 66 = 34.
                    decimal eachColPer = (decimal)Math.Round((total/(decimal)percents.Count));
                    decimal t = 0;
                    for (int i = 0; i < percents.Count; i++)
                    {
                        if (i + 1 < percents.Count)
                        {
                            percents[i].Value = eachColPer;
                            t += percents[i].Value;
                        }
                        else
                            percents[i].Value = total - t;
                    }
                }
                else
                {
                    // Proportional scaling, continuing the example: m = 50 / 67. Then 33 * m ≈
                    // 24.6 rounds to 25, and the last gets 50 - 25 = 25, giving [50, 25, 25].
                    decimal m = total / percentsTotal;
                    decimal t = 0;
                    for (int i = 0; i < percents.Count; i++)
                    {
                        if (i + 1 < percents.Count)
                        {
                            percents[i].Value = Math.Round(percents[i].Value * m);
                            t += percents[i].Value;
                        }
                        else
                            percents[i].Value = total - t;
                    }
                }
                return true;
            }
            return false;
        }

        #endregion

        #region IAfterSetValueHandler Members

        /// <summary>
        /// Set while this handler writes back a corrected value, so any call to the handler during
        /// that write does nothing and the value is not fixed a second time.
        /// </summary>
        private bool SuspendAfterSet;

        public void OnAfterSetValueHandler(IPropertyBag properties, PropertyValueChangedArgs e)
        {
            if (!SuspendAfterSet)
            {
                TableStyleCollection styleCollect = e.Value as TableStyleCollection;
                if (styleCollect != null)
                {
                    List<ElementStyle> newCols = styleCollect.Styles;
                    TableStyleCollection oldStyleCollect = e.OldValue as TableStyleCollection;
                    List<ElementStyle> oldCols = oldStyleCollect == null ? null : oldStyleCollect.Styles;
                    // The old collection is passed so that the column the user just changed keeps
                    // its value and the others are adjusted around it.
                    bool fixes = FixPercentages(newCols, oldCols);
                    if (fixes)
                    {
                        try
                        {
                            SuspendAfterSet = true;
                            // The collection was corrected in place, and it is stored again so
                            // that the bag holds the adjusted widths; the finally block clears the
                            // flag even if the write throws.
                            properties.SetPropertyValue("columnsStyle", styleCollect);
                        }
                        finally
                        {
                            SuspendAfterSet = false;
                        }
                    }
                }
            }
        }

        public void OnAfterResetValueHandler(IPropertyBag properties, PropertyValueChangedArgs e)
        {
        }

        #endregion

        #region ColCount

        /// <summary>
        /// Returns 0 when the bag is neither a PatternInstanceElementAttributes nor a
        /// PropertyManager owned by one. Otherwise the count comes from the element's LayoutMatrix,
        /// cached in ScopedValuesCache per bag under "ColumnCount" so that repeated lookups do not
        /// rebuild the matrix.
        /// </summary>
        private static int GetColCount(IPropertyBag properties)
        {
            int colCount;
            if (Jalnora.Common.Helpers.ScopedValuesCache.TryGetValue(properties, "ColumnCount", out colCount))
                return colCount;

            PatternInstanceElementAttributes atts;
            PropertyManager propMan = properties as PropertyManager;
            if (propMan == null)
                atts = properties as PatternInstanceElementAttributes;
            else
			    atts = propMan.Owner as PatternInstanceElementAttributes;

            if (atts == null)
                return 0;

            colCount = new LayoutMatrix(atts.Element).Columns;

            Jalnora.Common.Helpers.ScopedValuesCache.SetValue(properties, "ColumnCount", colCount);
            return colCount;
        }

        #endregion
    }

    public class ColumnStyleUITypeEditor : UITypeEditor
    {
        public override object EditValue(
            ITypeDescriptorContext context,
            IServiceProvider provider, object value)
        {
            // An empty collection is returned as is and no dialog is shown.
            if((value as TableStyleCollection).Styles.Count == 0)
                return value;

            // The dialog edits the clone's styles. The clone is returned only when the dialog ends
            // with OK; on cancel the value passed in comes back.
            TableStyleCollection copy = (value as TableStyleCollection).Clone();
            // The "rowsStyle" property switches the dialog labels to row and height; every other
            // property uses column and width.
            bool row = context.PropertyDescriptor.Name == "rowsStyle";
            using (Form f = new ElementStylesEditor(copy.Styles, ResourcesHelper.GetString(context.PropertyDescriptor.DisplayName), row ? Strings.Row : Strings.Column, row ? Strings.Height : Strings.Width, row))
            {
                if (f.ShowDialog(UIServices.Environment.MainWindow) == DialogResult.OK)
                {
                    return copy;
                }
                return value;
            }
        }

        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.Modal;
        }
    }
}
