/*
 * Models one style as a map of string properties plus nested selectors keyed by name. It can
 * render itself as a themes-file XML block, as an SCSS-like design-system block, or as a flat
 * signature string. Values are normalised when they are stored. Lookups fall back from "sd_x_y"
 * keys to "x-y" keys and then to customCssProperties. The render properties temporarily overwrite
 * each child selector's Name and ParentName and restore them afterwards. DefaultParentProperties
 * and HasOverrides compare a style against a parent so that only the differing values are kept.
 */
using DesignFileReader.Visitors.ElderenModel;

using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;

namespace DesignFileReader.Visitors
{
	public class StyleElement
	{
		private String m_Name;
		private String m_ParentName;

		public String Name {
			get => m_Name;
			// Once Standard is true, assignments to Name are silently ignored. This includes the
			// temporary renames done while rendering selectors.
			set {
				if(Standard)
					return;

				m_Name = value;
			}
		}
		public String ParentName { get => m_ParentName; set => m_ParentName = value; }
		public StyleType Type { get; set; }
		public object[] PrefixesForAutocreatedChildren { get; set; }
		protected Dictionary<string, string> Properties { get; set; } = new Dictionary<string, string>();
		public Dictionary<string, StyleElement> Selectors { get; set; } = new Dictionary<string, StyleElement>();

		/// <summary>
		/// These suffixes mark numeric values with units. SetProperty uses the first suffix in this
		/// order that the value ends with.
		/// </summary>
		public static readonly string[] UNITS = new string[] {
			"%", "dip",
			"px",
			"cm", "mm", "in", "pt", "pc", "ex", "ch",
			"em", "rem", "vh", "vw", "vmin", "vmax",
			"s", "ms",
			"deg", "rad", "grad", "turn"
		};

		public StyleElement()
		{
		}

		public override string ToString()
		{
			return Name;
		}

		public void SetProperty(string key, object value)
		{
			// A null or empty key, or a null value, leaves any existing entry untouched.
			if (String.IsNullOrEmpty(key) || value == null)
				return;

			if (value is String)
			{
				// Semicolons are stripped because the render methods use ";" as the separator
				// between properties.
				String strValue = (value as String).Replace(";", "").Trim();
				if (String.IsNullOrEmpty(strValue))
					return;

                string unit = UNITS.FirstOrDefault(x => strValue.EndsWith(x));
                // The unit is removed and "," becomes "." before parsing, so the number is
                // re-rounded to 3 decimals. For example, "12.34567px" is stored as "12.346px" and
                // "1,5em" as "1.5em". Strings that do not parse are kept as trimmed.
                if (unit != null && double.TryParse(strValue.Replace(unit, "").Replace(",", "."), NumberStyles.Any, CultureInfo.InvariantCulture, out double nvalue))
                    value = nvalue.ToInvariantString(3) + unit;
                else if (strValue.StartsWith("#"))
					value = GxColor.ToExpandedHex(strValue);
			}

			// Passing a float through decimal keeps only its significant digits, so 0.1f is stored
			// as "0.1" rather than a long binary expansion.
			if (value is float)
				value = Convert.ToDecimal((float)value);

			if (value is decimal)
				value = Decimal.ToDouble((decimal)value);
			
			if(value is double)
				value = ((double)value).ToInvariantString(3);

			// Every value is stored as a string, whatever its original type.
			Properties[key] = value.ToString();
		}

		public string GetProperty(string key, string defaultValue = "")
		{
			if (Properties.TryGetValue(key, out string value))
				return value;
			else
			{
				
				// The key is retried in its CSS form, so "sd_font_size" becomes "font-size".
				// Failing that, it is looked up among the ";"-separated entries of
				// customCssProperties, and the text after the last ":" is returned. The key check
				// stops that fallback from recursing into itself.
				string dsoKey = key
					.Replace("sd_", "")
					.Replace("_", "-");
				if (Properties.TryGetValue(dsoKey, out value))
					return value;
				else
				{
					if (!key.Equals("customCssProperties"))
					{
						var customCssProperty = GetProperty("customCssProperties", "").Split(';')
							.FirstOrDefault(css => css.StartsWith(dsoKey));
						if (customCssProperty?.Length > 0)
						{
							return customCssProperty.Split(':').Last();
						}
					}
					return defaultValue;
				}

			}
		}

		public void RemoveProperty(string key)
		{
			// The CSS form of the key is removed only when the exact key was not present.
			if (!Properties.Remove(key))
			{
				string dsoKey = key
					.Replace("sd_", "")
					.Replace("_", "-");
				Properties.Remove(dsoKey);
			}
		}

		public string PopProperty(string key, string defaultValue = "")
		{
			string value = GetProperty(key, defaultValue);
			RemoveProperty(key);
			return value;
		}

		public void AddSelector(StyleElement selector, StyleType styleType=StyleType.Selector)
		{
			// A selector with no properties and no parent is dropped.
			if (selector.Properties.Count == 0 && String.IsNullOrEmpty(selector.ParentName))
				return;

			if (Selectors.TryGetValue(selector.Name, out StyleElement oldSelector))
			{
				// When the name already exists, keys found only in the old selector are carried
				// over. Values from the new selector win on conflicts, and the new object replaces
				// the old one.
				foreach (string key in oldSelector.Properties.Keys.Except(selector.Properties.Keys))
					selector.SetProperty(key, oldSelector.Properties[key]);
			}

			selector.Type = styleType;
			Selectors[selector.Name] = selector;
		}

		private static Dictionary<string, string> RelevantProperties(Dictionary<string, string> props)
		{
			//Remove non relevant properties for the style definition in .themes file
			return props?
				.Where(kv => !kv.Key.ToLower().Replace("reference", "").EndsWith("class"))
				.ToDictionary(kv => kv.Key, kv => kv.Value) 
				?? new Dictionary<string, string>();
		}

		public string RenderProperties
		{
			get
			{
				// Keys and selectors are sorted so that equal styles produce identical strings.
				return $"parent:{ParentName?.ToLower()};" +
					string.Join(";", RelevantProperties(Properties)
						.OrderBy(x => x.Key)
						.Select(x => x.Key + ":" + x.Value)
					) +
					string.Join(";", Selectors
						.OrderBy(x=>x.Key)
						.Select(x => "[" + x.Key + "]" + x.Value.RenderProperties)
					);
			}
		}

		public string RenderThemeStyle
		{
			get
			{
				StringBuilder sb = new StringBuilder();
				
				sb.AppendLine($"<{Type} name=\"{GxmlUtils.EscapeValue(GetStyleSelector(Name, Type))}\" parentName=\"{ParentName}\">");
				sb.Append('\t').AppendLine("<Properties>");
				foreach (KeyValuePair<string, string> property in Properties.OrderBy(x=>x.Key))
				{
					sb.Append('\t', 2).AppendLine("<Property>");
					sb.Append('\t', 3).AppendLine("<Name>" + property.Key + "</Name>");
					sb.Append('\t', 3).AppendLine("<Value>" + property.Value + "</Value>");
					sb.Append('\t', 2).AppendLine("</Property>");
				}
				sb.Append('\t').AppendLine("</Properties>");
				sb.AppendLine($"</{Type}>");

				// Each child selector name acts as a format string. {0} is filled with each of
				// this style's comma-separated names, prefixed by the child's parent name. For
				// example, for names "A,B" and a selector "{0}:hover" with no parent, the result
				// is "A:hover, B:hover".
				var names = Name.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
				foreach (KeyValuePair<string, StyleElement> selector in Selectors)
				{
					var parentName = selector.Value.ParentName ?? String.Empty;
					// The parent is cleared so that it is not emitted as the child's parentName
					// attribute; it goes into the name instead.
					selector.Value.ParentName = null;
					var selectorName = selector.Value.Name;
					selector.Value.Name = String.Join(", ",
						names.Select(name => String.Format(parentName + " " + selectorName, name)
							.Trim())
					);
					sb.AppendLine(selector.Value.RenderThemeStyle);
					selector.Value.ParentName = parentName;
					selector.Value.Name = selectorName;
				}

				return sb.ToString().TrimEndNewlines();
			}
		}

		public string RenderDesignSystemStyle
		{
			get
			{
				StringBuilder sb = new StringBuilder();

				sb.AppendLine(GetStyleSelector(Name, Type) ?? "");
				sb.AppendLine("{");
				// "design-system-root" is treated as having no parent, so no @include line is
				// written for it.
				if (!String.IsNullOrEmpty(ParentName) && ParentName != "design-system-root")
					sb.Append('\t').AppendLine("@include " + ParentName + ";");
				foreach (KeyValuePair<string, string> property in Properties.OrderBy(x => x.Key))
				{
					sb.Append('\t').AppendLine(property.Key + ": "+property.Value+";");
				}

				sb.AppendLine("}").AppendLine();

				var names = Name.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
				foreach (KeyValuePair<string, StyleElement> selector in Selectors)
				{
					var selectorName = selector.Value.Name;
					selector.Value.Name = String.Join($",\n", names.Select(name => String.Format(selectorName, name.Trim())));
					sb.AppendLine(selector.Value.RenderDesignSystemStyle).AppendLine();
					selector.Value.Name = selectorName;
				}

				return sb.ToString().TrimEndNewlines();
			}
		}

		private string GetStyleSelector(string name, StyleType type)
		{
			var names = name.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
			for (int i = 0; i < names.Length; i++)
				names[i] = ((type == StyleType.Style) ? "." : string.Empty) + names[i].Trim('\n', '\r', ' ');
			return string.Join($",\n", names);
		}

		public bool Standard { get; internal set; }
		public bool Shared { get; internal set; }

		public void CopyPropertiesTo(StyleElement style, bool overwrite = true)
		{
			// Standard and Shared targets are never modified.
			if (style.Standard || style.Shared)
				return;

			foreach (var keyValue in Properties)
			{
				// With overwrite set to false, keys the target already has keep their values.
				if (!style.Properties.ContainsKey(keyValue.Key) || overwrite)
					style.SetProperty(keyValue.Key, keyValue.Value);
			}
			CopySelectorsTo(style);
		}

		public void CopySelectorsTo(StyleElement style)
		{
			foreach (StyleElement selector in Selectors.Values)
				style.AddSelector(selector, selector.Type);
		}


		public bool HasProperties()
		{
			return Properties.Count > 0 || Selectors.Count > 0;
		}

		private bool HasSelectorOverrides(Dictionary<string, StyleElement> selectors)
		{
			// A selector counts as an override if the parent has no selector with the same name,
			// or if it differs from that one.
			return !selectors.TryGetValue(Name, out StyleElement selector) || HasOverrides(selector);
		}

		internal bool HasOverrides(StyleElement parentStyle)
		{
			var myProps = Properties;
			var parentProps = parentStyle?.Properties ?? new Dictionary<string, string>();
			var parentSels = parentStyle?.Selectors ?? new Dictionary<string, StyleElement>();
			// Except compares whole key/value pairs, so both a new key and a changed value count
			// as an override.
			return myProps.Except(parentProps).Any() ||
				Selectors.Any(kv => kv.Value.HasSelectorOverrides(parentSels));
		}

		/// <summary>
		/// Mutates this style: it keeps only properties that differ from the parent, and only
		/// selectors that override the parent's. It returns the properties whose keys the parent
		/// also has, but with different values. Pairs listed in filter are excluded from the parent
		/// set, so they stay. For example, mine {a:1,b:2} and parent {a:1,b:3} leave {b:2} and
		/// return {b:2}.
		/// </summary>
		internal Dictionary<string, string> DefaultParentProperties(StyleElement parentStyle, Dictionary<string, string> filter = null)
		{
			var myProps = Properties;
			var parentProps = parentStyle?.Properties ?? new Dictionary<string, string>();
			if (filter?.Count > 0)
			{
				// Props filtered by existing on .themes file
				parentProps = parentProps.Except(filter).ToDictionary(kv => kv.Key, kv => kv.Value);
			}
			Properties = myProps.Except(parentProps).ToDictionary(kv => kv.Key, kv => kv.Value);

			var mySels = Selectors;
			var parentSels = parentStyle?.Selectors ?? new Dictionary<string, StyleElement>();
			Selectors = mySels.Where(kv => kv.Value.HasSelectorOverrides(parentSels)).ToDictionary(kv => kv.Key, kv => kv.Value);
			
			// myProps still refers to the original dictionary, because Properties was replaced
			// rather than modified.
			var overrideParent = myProps.Keys.Intersect(parentProps.Keys);

			return myProps.Where(kv => overrideParent.Contains(kv.Key) && parentProps[kv.Key] != kv.Value).Select(x=> new KeyValuePair<string,string>(x.Key, x.Value)).ToDictionary(x =>x.Key, x=> x.Value);
		}

		public void LoadFrom(StyleElement other)
		{
			if (other == null || other == this)
				return;
			this.ParentName = other.ParentName;
			this.Name = other.Name;
			this.Type = other.Type;
			this.Standard = other.Standard;
			this.Shared = other.Shared;
			// Standard and Shared are copied first. If the source has either flag,
			// CopyPropertiesTo then returns immediately and no properties or selectors are copied.
			other.CopyPropertiesTo(this);
		}
	}
}
