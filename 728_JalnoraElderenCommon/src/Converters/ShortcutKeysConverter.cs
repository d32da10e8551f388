/*
 * Converts keyboard shortcuts between display text such as "K (Alt, Control)", the ShortcutKeys
 * object and a spec term such as scut('K',[ alt,ctrl ]). The key itself is handled in both
 * directions by the converter registered for ShortcutKeys.Keys, and the modifiers are handled
 * here. Parsing is lenient: malformed text or an unknown key gives ShortcutKeys.None instead of an
 * exception.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.CustomTypes;
using System.Collections.Generic;

namespace Jalnora.Elderen.Common.Converters
{
	[CacheTypeConverterResult]
	public class ShortcutKeysConverter : TypeConverter
	{
		public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
		{
			return (sourceType == typeof(string));
		}

		public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
		{
			return (destinationType == typeof(string) || destinationType == typeof(SpecString));
		}

		public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
		{
			ShortcutKeys result = ShortcutKeys.None;
			if (value != null && value.GetType() == typeof(string))
			{
				string str = ((string)value).Trim();
				// Splitting on '(' separates the key from its modifiers: "K (Alt, Shift)" gives "K
				// " and "Alt, Shift)". Text with more than one '(' is rejected.
				string[] arr = str.Split('(');
				string key;
				string modifiers;
				if (arr == null || arr.Length <= 1)
				{
					key = str;
					modifiers = null;
				}
				else if (arr.Length == 2)
				{
					key = arr[0].Trim();
					// Only the trailing ')' is removed here; each modifier is trimmed later.
					modifiers = arr[1].TrimEnd(')');
				}
				else
				{
					return ShortcutKeys.None;
				}

				try
				{
					// Any exception from the key converter is caught and turned into None.
					result.Key = (ShortcutKeys.Keys)TypeDescriptor.GetConverter(typeof(ShortcutKeys.Keys)).ConvertFrom(context, culture, key);
				}
				catch (Exception)
				{
					return ShortcutKeys.None;
				}

				if (!String.IsNullOrEmpty(modifiers))
				{
					arr = modifiers.Split(',');
					if (arr != null && arr.Length > 0)
					{
						foreach (var mod in arr)
						{
							// Modifiers are matched lower-cased and trimmed. Both ctrl and control
							// are accepted, as are shft and shift, and unknown names are ignored.
							switch (culture == null ? mod.Trim().ToLower() : mod.Trim().ToLower(culture))
							{
								case "alt": result.Alt = true; break;
								case "ctrl":
								case "control": result.Control = true; break;
								case "shft":
								case "shift": result.Shift = true; break;
							}
						}
					}
				}
			}
			return result;
		}

		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
		{
			if (destinationType == typeof(string))
			{
				ShortcutKeys shortcuts = value as ShortcutKeys;
				if (shortcuts != null)
				{
					string result = TypeDescriptor.GetConverter(typeof(ShortcutKeys.Keys)).ConvertTo(context, culture, shortcuts.Key, typeof(string)) as string;
					if (shortcuts.HasModifiers())
					{
						List<string> strList = new List<string>(3);

						if (shortcuts.Alt)
							strList.Add("Alt");
						if (shortcuts.Control)
							strList.Add("Control");
						if (shortcuts.Shift)
							strList.Add("Shift");

						// Display modifiers always appear in the order Alt, Control, Shift, for
						// example "K (Alt, Shift)", which ConvertFrom can read back.
						result += " (" + String.Join(", ", strList) + ")";
					}

					return result;
				}
			}
			else if (destinationType == typeof(SpecString))
			{
				ShortcutKeys shortcuts = value as ShortcutKeys;
				// A scut term is built only for a real key; null values and the None key go to the
				// else branch.
				if (shortcuts != null && shortcuts.Key != ShortcutKeys.Keys.None)
				{
					SpecString specKey = TypeDescriptor.GetConverter(typeof(ShortcutKeys.Keys)).ConvertTo(context, culture, shortcuts.Key, destinationType) as SpecString;
					if (shortcuts.HasModifiers())
					{
						List<string> strList = new List<string>(3);

						if (shortcuts.Alt)
							strList.Add("alt");
						if (shortcuts.Control)
							strList.Add("ctrl");
						if (shortcuts.Shift)
							strList.Add("shft");

						// Spec modifiers use the short names, so key text K with Control and Shift
						// gives scut('K',[ ctrl,shft ]).
						return new SpecString(String.Format("scut('{0}',[ {1} ])", specKey, String.Join(",", strList)));
					}
					else
					{
						return new SpecString(String.Format("scut('{0}')", specKey));
					}
				}
				else
				{
					//Para setear el property en vacio.
					return SpecString.Default;
				}
			}

			// Other destinations, and non-ShortcutKeys values for string output, fall back to the
			// base TypeConverter.
			return base.ConvertTo(context, culture, value, destinationType);
		}
	}
}
