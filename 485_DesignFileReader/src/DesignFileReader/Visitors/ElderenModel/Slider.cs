/*
 * Renders a slider as a read-only NUMERIC <data> element bound to &Name, with its control type set
 * to SD Slider in the custom properties. Overrides only reach the alignment table when one wraps
 * the control; otherwise they are ignored.
 */
using DesignToGxml.Models.ElderenModel.Utils;
using System.Collections.Generic;
using System.Text;

namespace DesignFileReader.Visitors.ElderenModel
{
    public class Slider : Control
    {
        public Slider(string name)
        {
            Name = name;
            ThemeClass = $"{BaseStyle.ExternalDesignAttributeWithType}";
        }
        public override string ToGxml(bool outputForWeb)
        {
            return ToGxml(outputForWeb, null);
        }

        public override string ToGxml(bool outputForWeb, Dictionary<string, object> overrides)
        {
            // CreatingMargins stops the wrapping table's own render of this control from wrapping
            // it again.
            if (!CreatingMargins && AlignUtils.NeedTable(this))
            {
                var table = AlignUtils.WrapInTable(this, Parent, Name);
                try
                {
                    CreatingMargins = true;
                    return table.ToGxml(outputForWeb, overrides);
                }
                finally
                {
                    CreatingMargins = false;
                }
            }
            var control = new StringBuilder();
            control.Append("<data");
            // &amp; is the escaped form of &, so the element binds to the attribute &Name.
            control.Append(" attribute='&amp;" + Name + "'");
            control.Append(" labelPosition='None'");
            control.Append(" readonly='True'");
            control.Append(" type='NUMERIC'");
            control.Append(" class='" + ThemeClass + "'");
            var elementPatternProperties = new Dictionary<string, object> { { "ControlType", "SD Slider" } };
            control.Append(" PATTERN_ELEMENT_CUSTOM_PROPERTIES='" + GxmlUtils.PrintCustomProperties(elementPatternProperties) + "'");
            control.Append(" />");
            return control.ToString();
        }

        public override string ToString()
        {
            return $"<span>{Name}</span>";
        }
    }
}
