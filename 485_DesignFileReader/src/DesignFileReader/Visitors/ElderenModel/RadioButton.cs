/*
 * Renders a radio button group, a ComboBox subclass, as a NUMERIC <data> element whose initial
 * value is the 1-based index of the selected option. Option labels come from the inherited Values
 * and are written as "label:index" pairs in the custom properties. A string override picks the
 * selected option and adds it to Items when it is not already present. A map override copies tag
 * values between keys. As in the other controls, alignment may first wrap the control in a table,
 * guarded by CreatingMargins.
 */
using DesignToGxml.Models.ElderenModel.Utils;
using LayoutEngines;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace DesignFileReader.Visitors.ElderenModel
{
    public class RadioButton : ComboBox
    {
        public RadioButton(string name)
            : base(name)
        {
            ThemeClass = $"{BaseStyle.ExternalDesignAttributeWithType}";
        }
        public override string ToGxml(bool outputForWeb)
        {
            return ToGxml(outputForWeb, null);
        }

        public override string ToGxml(bool outputForWeb, Dictionary<string, object> overrides)
        {
            // Wraps in an alignment table at most once; the flag is reset in finally, even if
            // table rendering throws.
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
            var tagInfo = new Dictionary<string, string>
                {
                    {"attribute", $"&amp;{Name}"},
                    {"class", ThemeClass},
                    {"type", "NUMERIC"},
                    {"labelPosition", "None"},
                    {"readonly", "False"},
                    {"initialValue", "1"}
                };
            object radioOverride;
            if (overrides != null && overrides.TryGetValue(ID, out radioOverride))
            {
                var stringVal = radioOverride as string;
                if (stringVal != null)
                {
                    //The initial value is the index of the option starting from 1
                    var index = Values.IndexOf(stringVal) + 1;
                    if (index < 1)
                    {
                        //Cached option not found. Adding it
                        this.Items[Guid.NewGuid().ToString()] = stringVal;
                        index = Items.Count;
                    }
                    tagInfo["initialValue"] = index.ToString();
                }
                else
                {
                    var vals = radioOverride as Dictionary<string, string>;
                    if (vals != null)
                        foreach (var item in vals)
                            tagInfo[item.Key] = tagInfo[item.Value];
                }
            }
            var control = new StringBuilder();
            control.Append("<data");
            foreach (var item in tagInfo)
                control.Append(" " + item.Key + "='" + item.Value + "'");

            // Each label has Text.FormatPattern matches removed, is escaped, and then gets its
            // 1-based position, so ["Yes","No"] becomes "Yes:1,No:2".
            var customProperties = Values.Select((x) =>
            {
                return Text.FormatPattern.Replace(x, string.Empty);
            })
            .Select((x) =>
            {
                return GxmlUtils.EscapeValue(x);
            })
            .Select((x, i) =>
            {
                return $"{x}:{i + 1}";
            })
            .ToList();

            // An empty option list still gets one entry, so the default initialValue of 1 points
            // at an existing option.
            if (customProperties.Count == 0)
                customProperties.Add("Item1:1");

            var elementPatternProperties = new Dictionary<string, object>
            {
                { "ControlType", "Radio Button" },
                { "ControlValues", string.Join(",", customProperties) },
                { "ControlDirection", "Vertical" },
                { "Autogrow", true }
            };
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
