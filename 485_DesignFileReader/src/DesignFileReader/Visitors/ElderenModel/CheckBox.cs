/*
 * Renders a check box as one self-closing data element: a Boolean attribute bound to the control's
 * name, fixed label, read-only and initial-value settings, and an escaped block of custom
 * properties. When AlignUtils reports that alignment needs a table, the control is wrapped in one
 * and the table's output is returned instead.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using DesignFileReader.Interfaces;
using EldeRen.DesignOps.LayoutEngines.Utils;
using DesignToGxml.Models.ElderenModel.Artifacts;
using DesignToGxml.Core;
using DesignToGxml.Models.ElderenModel.Utils;
using EldeRen.DesignOps.Templates;

namespace DesignFileReader.Visitors.ElderenModel
{
	/// <summary>
	/// Representa un <code>CheckBox</code> en EldeRen.
	/// </summary>
	public class CheckBox : Control
	{
		/// <summary>
		/// Inicializa un nuevo objeto de la clase <code>CheckBox</code> con el nombre especificado.
		/// </summary>
		/// <param name="name"></param>
		public CheckBox(string name)
		{
			Name = name;
            ThemeClass = $"{BaseStyle.ExternalDesignAttributeWithType}";
		}

		/// <summary>
		/// Normaliza el check box para su uso en EldeRen.
		/// </summary>
		/// <returns></returns>
		public override string ToGxml(bool outputForWeb)
		{
			return ToGxml(outputForWeb, null);
		}

		public override string ToGxml(bool outputForWeb, Dictionary<string, object> overrides)
		{
            // CreatingMargins is true while the wrapping table renders, so any call back into this
            // method during that time skips this branch and writes the plain element. The finally
            // block resets the flag even if rendering throws.
            if (CreatingMargins == false && AlignUtils.NeedTable(this))
            {
				Table wrappedInTable = AlignUtils.WrapInTable(this, this.Parent, this.Name);

				try
				{
					CreatingMargins = true;
					return wrappedInTable.ToGxml(outputForWeb, overrides);
				}
				finally
				{
					CreatingMargins = false;
				}
			}

            Dictionary<string, string> controlData = new Dictionary<string, string>
            {
				{"attribute",     "&amp;"+this.Name},
				{"class",         ThemeClass},
				{"type",          "Boolean"},
				{"labelPosition",     "None"},
				{"readonly",           "False"},
				{"initialValue", "False"}
			};
            
            // A string override replaces initialValue. A key map copies, for each entry, the
            // current value of the key named in Value into the key named in Key, so {readonly:
            // initialValue} sets readonly to False. A Value that is not a key throws.
            if (overrides != null && overrides.TryGetValue(ID, out object _value))
            {
				if (_value is string value)
				{
					controlData["initialValue"] = value;
				}
				else if (_value is Dictionary<string, string> keyMap)
				{
					foreach (var kvp in keyMap)
					{
						controlData[kvp.Key] = controlData[kvp.Value];
					}
				}
			}
            var sb = new StringBuilder();

            sb.Append("<data");
            foreach (var kvp in controlData)
            {
				sb.Append($" {kvp.Key}='{kvp.Value}'");
			}

			var customProperties = new Dictionary<string, object>
			{
                { "ControlType", "Check Box" },
                { "ControlCheckValue", "True" },
                { "ControlUnCheckValue", "False" },
                { "Autogrow", true },
			};

			sb.Append($" PATTERN_ELEMENT_CUSTOM_PROPERTIES='{GxmlUtils.PrintCustomProperties(customProperties)}'");

			sb.Append(" />");

			return sb.ToString();
		}


		public override string ToString()
        {
            return "<span>" + this.Name + "</span>";
        }
	}
}
