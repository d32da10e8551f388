/*
 * Base tree item for the members of an external object. It redraws itself whenever its bound data
 * reports a property change, supplies the special type and collection cells for the columns
 * defined by ExternalObjectStructureEditor, and exposes its data as a typed object and as a source
 * for a module.
 */
using Jalnora.Architecture.BL.Framework.Services.E2LQueries;
using Jalnora.Architecture.Common.Entities;
using Jalnora.Common.Controls.Editors;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Types;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Packages.Editors.Common.Cells;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Packages.Editors.Common.Items;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Parts.ExternalObject;

namespace Jalnora.Packages.Editors.ExternalObject.Items
{
    class ExternalObjectItem : StructItem, ITypedItem, IGetObjectModule
    {
        public ExternalObjectItem(StructEditor editor, StructItemKind kind, INotifyPropertyValueChanged data)
            : base(editor, kind, data)
        {
            if (data != null)
            {
                // Items created without data, as a new ParameterItem is, do not subscribe here, so
                // changes to data assigned later do not trigger this redraw.
                data.PropertyValueChanged += new PropertyValueChangedHandler(data_PropertyValueChanged);
            }
        }

        void data_PropertyValueChanged(object sender, PropertyValueChangedArgs e)
        {
            this.UpdateNode();
        }

        public ExternalObjectStructureEditor Editor
        {
            get
            {
                return base.Editor as ExternalObjectStructureEditor;
            }
        }

        /// <summary>
        /// These column names must match the keys given in
        /// ExternalObjectStructureEditor.DefineColumns; any other column gets the base cell.
        /// </summary>
        protected override StructCell CreateCell(StructColumn column)
        {
            if (column.Name == "ExoItemType")
            {
                return new TypeCell<ExternalObjectItem>(this, column);
            }
            else if (column.Name == "ExoItemIsCollection")
            {
                return new IsCollectionCell(this, column);
            }
            return base.CreateCell(column);
        }

        #region ITypedItem Members

        /// <summary>
        /// Null when Data is missing or does not implement ITypedObject; ParameterItem overrides
        /// this to create its data first.
        /// </summary>
        public virtual ITypedObject TypedObject
        {
            get 
            {
                return Data as ITypedObject;
            }
        }

        #endregion

        private class IsCollectionCell : StructCellDefault
        {
            public IsCollectionCell(StructItem item, StructColumn column)
                : base(item, column)
            {
            }

            /// <summary>
            /// Readable only when a bound property exists and, if it is a PropertySpecDescriptor,
            /// only while IsApplicable holds; CanWrite below also rejects read-only descriptors.
            /// </summary>
            public override bool CanRead()
            {
                System.ComponentModel.PropertyDescriptor descriptor = this.BoundProperty();
                if (descriptor == null)
                    return false;
                PropertyManager.PropertySpecDescriptor spec = descriptor as PropertyManager.PropertySpecDescriptor;
                return spec == null || spec.IsApplicable;
            }

            public override bool CanWrite()
            {
                System.ComponentModel.PropertyDescriptor descriptor = this.BoundProperty();
                if (descriptor == null || descriptor.IsReadOnly)
                    return false;
                PropertyManager.PropertySpecDescriptor spec = descriptor as PropertyManager.PropertySpecDescriptor;
                return spec == null || spec.IsApplicable;
            }
        }
        /// <summary>
        /// Taken from the structure of data that implements IExternalObjectItem; it is null for any
        /// other data and for a parameter item that has no data yet.
        /// </summary>
        public Module Module
        {
            get
            {
                IExternalObjectItem exoItem = Data as IExternalObjectItem;
                if (exoItem != null)
                    return exoItem.Structure.Module;
                return null;
            }
        }
    }
}
