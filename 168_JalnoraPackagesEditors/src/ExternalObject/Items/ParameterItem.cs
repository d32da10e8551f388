/*
 * Tree item for one method parameter; when it is created without data, it builds its
 * ExternalObjectParameter the first time TypedObject is read.
 */
using Jalnora.Common.Controls.Editors;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Parts.ExternalObject;

namespace Jalnora.Packages.Editors.ExternalObject.Items
{
    class ParameterItem : ExternalObjectItem
    {
        public ParameterItem(StructEditor editor)
            : this(editor, null)
        {
        }

        public ParameterItem(StructEditor editor, INotifyPropertyValueChanged data)
            : base(editor, ItemKind.Parameter, data)
        {
        }

        public override string GetImageKey()
        {
            return ItemImage.Parameter;
        }
        
        public override ITypedObject TypedObject
        {
            get
            {
                // Data is created once, from the parent method item's data, so the parameter's
                // Method is set before OnAfterInsertItem calls AddParameter on it. If the parent
                // does not hold an ExternalObjectMethod, Data stays null and the base getter
                // returns null.
                if (this.Data == null && Parent.Data is ExternalObjectMethod)
                    this.Data = new ExternalObjectParameter((ExternalObjectMethod)Parent.Data);
                
                return base.TypedObject;
            }
        }
    }
}
