/*
 * Tree node for one platform entry under an index's platforms node. It holds a
 * DataViewIndexesPlatform as its data and uses PlatformNameCell for the Name column, leaving other
 * columns to the base.
 */
using Jalnora.Common.Controls.Editors;
using Jalnora.Common.Controls.Editors.ItemEditors;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Packages.Editors.DataViewEditor.Common.Cells;
using Jalnora.Packages.Editors.DataViewEditor.Common.Items;
using Jalnora.Packages.Editors.DataViewEditor.Common;

namespace Jalnora.Packages.Editors.DataViewEditor.Indexes.Items
{
    class PlatformItem : PlatformItemBase
    {

        /// <summary>
        /// A blank node gets an empty platform tied to the editor's data view model.
        /// </summary>
        public PlatformItem(DataViewIndexesEditor editor)
            : this(editor, new DataViewIndexesPlatform(editor.DataView.Model))
        {
        }
        public PlatformItem(DataViewIndexesEditor editor, DataViewIndexesPlatform data)
            : base(editor, data)
        {
            
        }


        public DataViewIndexesEditor Editor
        {
            get { return base.Editor as DataViewIndexesEditor; }
        }
        /// <summary>
        /// The setter is internal so the editor can swap in fresh data during insertion; the getter
        /// yields null when Data is of another type.
        /// </summary>
        public DataViewIndexesPlatform PlatformData
        {
            get { return base.Data as DataViewIndexesPlatform; }
            internal set { base.Data = value; }
        }
        protected override StructCell CreateCell(StructColumn column)
        {
            if (column.Name == "Name")
            {
                return new PlatformNameCell(this, column);
            }
            
            return base.CreateCell(column);
        }
    }
}
