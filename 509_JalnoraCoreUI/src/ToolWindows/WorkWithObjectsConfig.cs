/*
 * A serializable settings record for a work-with-objects list: filter values, column widths and
 * order, and form size. It has no behavior. The defaults are empty strings and lists,
 * DateTime.MinValue for the date filter, zero sizes and -1 positions.
 */
using System;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Collections;

namespace Jalnora.Core.UI.ToolWindows
{
    /// <summary>
    /// Marked Serializable, so runtime serializers that honor the attribute include the
    /// compiler-generated backing fields of every auto-property.
    /// </summary>
    [Serializable]
    public class WorkWithObjectsConfig
    {
        #region Filters
        public bool ShowAll { get; set; }
        public bool ShowMore { get; set; }
        public bool ModifiedBy { get; set; }
        public String Pattern { get; set; } = "";
        public String Type { get; set; } = "";
        public List<String> WSObjectsNames { get; set; } = new List<string>();
        public List<Guid> WSObjectsTypes { get; set; } = new List<Guid>();
        public String Category { get; set; } = "";
        public String Parent { get; set; } = "";
        public String Search { get; set; } = "";
        public String UserName { get; set; } = "";
        public String DateTypeFilter { get; set; } = "";
        public DateTime DateFilter { get; set; } = DateTime.MinValue;
        #endregion
        #region Column Sizes
        public Int32 ColumnNameSize { get; set; }
        public Int32 ColumnTypeSize { get; set; }
        public Int32 ColumnModuleSize { get; set; }
        public Int32 ColumnDescriptionSize { get; set; }
        public Int32 ColumnDateSize { get; set; }
        public Int32 ColumnUserSize { get; set; }
        public Int32 ColumnImportDateSize { get; set; }
        public Int32 ColumnSpecifiedDateSize { get; set; }
        #endregion
        #region Columns Positions
        /// <summary>
        /// Positions start at -1 while sizes start at 0, so code reading them can tell an unset
        /// position from column 0.
        /// </summary>
        public Int32 ColumnNamePosition { get; set; } = -1;
        public Int32 ColumnTypePosition { get; set; } = -1;
        public Int32 ColumnModulePosition { get; set; } = -1;
        public Int32 ColumnDescriptionPosition { get; set; } = -1;
        public Int32 ColumnDatePosition { get; set; } = -1;
        public Int32 ColumnUserPosition { get; set; } = -1;
        public Int32 ColumnImportDatePosition { get; set; } = -1;
        public Int32 ColumnSpecifiedDatePosition { get; set; } = -1;
        #endregion
        #region Form Dimensions
        public Int32 FormWidth { get; set; }
        /// <summary>
        /// FormHeigth keeps its spelling, because renaming it would change the member name that
        /// serialized data uses.
        /// </summary>
        public Int32 FormHeigth { get; set; }
        #endregion
    }
}
