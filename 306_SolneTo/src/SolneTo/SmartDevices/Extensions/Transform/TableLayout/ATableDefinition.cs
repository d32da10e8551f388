/*
 * Contract describing a table's size, growth, type, flex settings, rows, column styles,
 * background, template strings, main-layout flag, CSS values and attribute maps. All sizes and
 * flex settings are held as strings.
 */
using System.Collections.Generic;
using SolneTo.SmartDevices.Extensions.Transform.Layout;
using Jalnora.Generators.Metadata.WWSD.Common;

namespace SolneTo.SmartDevices.Extensions.Transform.TableLayout
{
    public interface ATableDefinition
    {
        string Width { get; set; }
        string Height { get; set; }
        bool AutoGrow { get; set; }
        /// <summary>
        /// This is a string, not the TableType enum below, so its text need not match one of the
        /// enum names.
        /// </summary>
        string TableType { get; set; }

        string FlexDirection { get; set; }
        string FlexWrap { get; set; }
        string JustifyContent { get; set; }
        string AlignItems { get; set; }
        string AlignContent { get; set; }

        List<RowDefinition> Row { get; set; }
        List<string> ColumnStyle { get; set; }
        string Background { get; set; }
        string AreasTemplate { get; set; }
        string ColumnsTemplate { get; set; }
        string RowsTemplate { get; set; }
        bool IsMainLayoutTable { get; set; }
		List<CssValue> StyleAttribute { get; set; }
        Dictionary<string, string> CustomAttributes { get; set; }
        string SystemClassProperty { get; set; }
    }

    /// <summary>
    /// Two members, Flex and Default, with the implicit values 0 and 1.
    /// </summary>
    public enum TableType
    {
        Flex,
        Default
    }
}
