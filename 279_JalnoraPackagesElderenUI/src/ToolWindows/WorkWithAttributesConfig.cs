/*
 * Serializable settings for the attributes window: visibility flags, column widths, form size and
 * the filter strings, which default to empty so an unset filter is never null.
 */
using System;

namespace Jalnora.Packages.Elderen.UI.ToolWindows
{
    [Serializable]
    public class WorkWithAttributesConfig
    {
        public bool ShowAll { get; set; }

        public bool ShowMore { get; set; }

        public int ColumnNameSize { get; set; }

        public int ColumnTypeSize { get; set; }

        public int ColumnModuleSize { get; set; }

        public int ColumnDescriptionSize { get; set; }

        public int FormWidth { get; set; }

        public int FormHeigth { get; set; }

        public string Pattern { get; set; } = "";

        public string Type { get; set; } = "";

        public string TypeObject { get; set; } = "";

        public string Object { get; set; } = "";

        public string Module { get; set; } = "";
    }
}
