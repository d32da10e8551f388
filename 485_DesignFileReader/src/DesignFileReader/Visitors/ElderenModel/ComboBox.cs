/*
 * Renders a combo box as a VARCHAR data element bound to the control's name, with its first item
 * as the initial value. Its custom properties list every item as a value:text pair and ask for an
 * added empty entry. Items are kept by name, and each read of Values reapplies matching string
 * overrides, so every use of Values in ToGxml recomputes the list. Table wrapping for alignment
 * and per-ID overrides work as in the check box.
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
	/// Representa un <code>ComboBox</code> en EldeRen.
	/// </summary>
	public class ComboBox : Text
	{
		/// <summary>
		/// Los valores del <code>ComboBox</code>.
		/// </summary>
		public List<string> Values
		{
			get
			{
				// newItems is the Items dictionary itself, so override values written below stay
				// in Items after this getter returns.
				var newItems = Items;

				if (OverridesValues?.Count > 0)
				{
					foreach (var ovValue in OverridesValues)
					{
						string[] overrideSubcomponents = ovValue.OverrideName.Split('_');

						string name = overrideSubcomponents[0];

						// An override named like 'key_stringValue' replaces the item stored under
						// 'key'. For example, 'Opt1_stringValue' = 'Red' sets Items["Opt1"] to
						// Red, while other suffixes or unknown keys are ignored.
						if (newItems.ContainsKey(name) && overrideSubcomponents[1].Equals("stringValue"))
						{
							newItems[name] = ovValue.Value;
						}
					}
				}

				return newItems.Values.ToList();
			}
		}

		internal Dictionary<string, string> Items { get; } = new Dictionary<string, string>();

		/// <summary>
		/// Inicializa un nuevo objeto de la clase <code>ComboBox</code> con el nombre especificado.
		/// </summary>
		/// <param name="name"></param>
		public ComboBox(string name)
			: base(name)
		{
            ThemeClass = $"{BaseStyle.ExternalDesignAttributeWithType}";
		}

		/// <summary>
		/// Normaliza el combo box para su uso en EldeRen.
		/// </summary>
		/// <returns></returns>
		public override string ToGxml(bool outputForWeb)
		{
			return ToGxml(outputForWeb, null);
		}

		public override string ToGxml(bool outputForWeb, Dictionary<string, object> overrides)
		{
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

			// The first item, wrapped in &quot; entities, becomes the initial value; with no items
			// it is empty.
			var firstValue = Values.Count > 0 ? "&quot;" + Values[0] + "&quot;" : "";

			// initialValue also has FormatPattern matches stripped, applied to the already quoted
			// first item.
			Dictionary<string, string> controlData = new Dictionary<string, string>
			{
				{"attribute",     "&amp;"+this.Name},
				{"class",         ThemeClass},
				{"type",          "VARCHAR"},
				{"labelPosition",     "None"},
				{"readonly",           "False"},
				{"initialValue",   FormatPattern.Replace(firstValue, string.Empty)},
                { "inviteMessage", "" }
			};
            if (overrides != null)
			{
				if (overrides.TryGetValue(ID, out object _value))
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
			}

			var sb = new StringBuilder();

			sb.Append("<data");
			foreach (var kvp in controlData)
			{
				sb.Append($" {kvp.Key}='{kvp.Value}'");
			}

			// Each item has FormatPattern matches removed, is XML-escaped, then doubled into
			// value:text form. With no pattern matches, items A and B&C give A:A,B&amp;C:B&amp;C,
			// which PrintCustomProperties escapes once more along with the rest of the block.
			var controlValues = Values
				.Select(x => FormatPattern.Replace(x, string.Empty))
				.Select(x => GxmlUtils.EscapeValue(x))
				.Select(x => $"{x}:{x}")
				.ToList();

			// With no items, the combo still gets one placeholder entry.
			if (controlValues.Count == 0)
			{
				controlValues.Add($"Item1:Item1");
			}

			var customProperties = new Dictionary<string, object>
			{
				{ "ControlType", "Combo Box" },
				{ "ControlValues", string.Join(",", controlValues) },
				{ "AddEmptyItem", true },
                { "Autogrow", true }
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
