/*
 * Renders a wheel design element as a read-only Boolean GXml data element with a fixed set of
 * wheel custom properties. When alignment requires it, the element is rendered inside a table, and
 * a flag set during that call makes the next pass skip the wrapping.
 */
using System.Collections.Generic;
using System.Text;

namespace DesignFileReader.Visitors.ElderenModel
{
    public class Wheel : Control
    {
        public Wheel(string name)
        {
            this.Name = name;
            // Wheels always use the attribute-with-type theme class, whatever their name.
            this.ThemeClass = $"{BaseStyle.ExternalDesignAttributeWithType}";
        }
        public override string ToGxml(bool outputForWeb)
        {
            return ToGxml(outputForWeb, null);
        }

        public override string ToGxml(bool outputForWeb, Dictionary<string, object> overrides)
        {
            if (!CreatingMargins)
            {
                if (global::DesignToGxml.Models.ElderenModel.Utils.AlignUtils.NeedTable(this))
                {
                    var table = global::DesignToGxml.Models.ElderenModel.Utils.AlignUtils.WrapInTable(this, Parent, Name);
                    try
                    {
                        CreatingMargins = true;
                        return table.ToGxml(outputForWeb, overrides);
                    }
                    finally
                    {
                        // Unlike Text, the table's resolved alignment is not copied back to the
                        // wheel after wrapping.
                        CreatingMargins = false;
                    }
                }
            }

            var gxml = new StringBuilder();
            gxml.Append("<data");
            gxml.Append(" attribute='&amp;" + Name + "'");
            gxml.Append(" labelPosition='None'");
            gxml.Append(" readonly='True'");
            gxml.Append(" type='Boolean'");
            gxml.Append(" class='" + ThemeClass + "'");
            // A non-cyclic wheel displayed inline; these keys end up in the custom properties
            // attribute.
            var customProps = new Dictionary<string, object>{
                { "ControlType", "Wheel" },
                { "SDWheel_DisplayStyle", "inline" },
                { "SDWheel_Cyclic", false },
            };
            gxml.Append(" PATTERN_ELEMENT_CUSTOM_PROPERTIES='" + EldeRen.DesignOps.DesignToGxml.Services.GxmlUtils.PrintCustomProperties(customProps) + "'");
            gxml.Append(" />");
            return gxml.ToString();
        }

        public override string ToString()
        {
            // The span holds the name because a wheel has no caption.
            return $"<span>{Name}</span>";
        }
    }
}
