/*
 * A property-grid editor that hands editing of its one stored CustomProperty to the shared
 * AddRelationRule.PropertyEditor, when that is set, and then returns the property's value.
 */
using Jalnora.ReverseEngineering.Config.Properties;
using Jalnora.ReverseEngineering.Core.Rules;

namespace Jalnora.ReverseEngineering.Controls.UITypeEditors
{
    public class AttributesEditor : CustomPropertyEditor
    {
        private CustomProperty prop;

        public AttributesEditor(CustomProperty prop)
            :base(Jalnora.ReverseEngineering.Data.EditorFactory.ControlTypes.OtherEditor, Jalnora.ReverseEngineering.Data.EditorFactory.FileFilters.NoFilter)
        {
            this.prop = prop;
        }
		
        public override object EditValue(System.ComponentModel.ITypeDescriptorContext context, System.IServiceProvider provider, object value)
        {
            // With no editor registered, the incoming value is returned unchanged, so the grid
            // keeps what it had.
            if (AddRelationRule.PropertyEditor != null) {
				AddRelationRule.PropertyEditor.EditProperty(prop);
				value = prop.Value;
			}
            return value;
        }
    }
}
