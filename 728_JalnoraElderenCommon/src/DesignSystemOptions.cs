/*
 * Builds an editable property set from the option tokens of the design system an image refers to.
 * It also converts the chosen values to and from a compact "name:value,name:value" string.
 * GetDefinitions gathers options from the design system and, through AddOptions, from every system
 * it imports. It turns each option into a string property with a fixed list of allowed values. The
 * Value property reads and writes the string against those properties, and GetOptions uses both
 * steps to normalize the string stored on a SingleImage.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Common.Properties.Resolvers;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Resources;

namespace Jalnora.Elderen.Common
{
	public class DesignSystemOptions : PropertiesObject, IDescriptive
	{
		private readonly DesignSystem m_DesignSystem;

		public DesignSystemOptions(SingleImage si) : base(GetDefinitions(si))
		{
			m_DesignSystem = GetDesignSystem(si);
		}

		/// <summary>
		/// Resolves the design system through the image's ThemeReference property. That reference
		/// has to be set, because its EntityKey is read without a null check.
		/// </summary>
		private static DesignSystem GetDesignSystem(SingleImage si)
		{
			var dsref = si.GetPropertyValue<KBObjectReference>("ThemeReference");
			return DesignSystem.Get(si.Model, dsref.EntityKey.Id);
		}

		/// <summary>
		/// Keys are lowercased, so tokens that differ only in case merge into one entry, and that
		/// entry keeps the casing seen first as its Name. The given system is handled before its
		/// imports, recursively. Example: "Mode" with [Light, Dark] followed by an imported "mode"
		/// with [dark, Contrast] gives one entry named "Mode" with [Light, Dark, Contrast].
		/// </summary>
		public static void AddOptions(DesignSystem ds, Dictionary<string, OptionData> options)
		{
			foreach (var kp in ds.DesignTokens.GetOptions())
			{
				string key = kp.Key.ToLower();
				if (options.TryGetValue(key, out OptionData data))
					data.MergeValues(kp.Value);
				else
					options.Add(key, new OptionData(kp.Key, kp.Value));
			}

			foreach (DesignSystem imported in ds.DesignStyles.ImportedDesignSystems)
				AddOptions(imported, options);
		}

		private static PropDefinitionCollection GetDefinitions(SingleImage si)
		{
			Dictionary<string, OptionData> options = new Dictionary<string, OptionData>();
			AddOptions(GetDesignSystem(si), options);

			PropertiesDefinition definitions = new PropertiesDefinition("");

			foreach (OptionData data in options.Values)
			{
				// Every option becomes a string property in the "General" category, shown through
				// StandardValuesConverter as a pick list.
				PropDefinition definition = new PropDefinition(data.Name, typeof(string), "General", "", "");
				definition.ConverterTypeName = typeof(StandardValuesConverter).AssemblyQualifiedName;
				ValuesResolver resolver = new ValuesResolver();
				// The empty item comes first so that a property can be set back to no choice.
				resolver.Values.Add(new ValuesItem("", ""));
				foreach (var item in data.Values)
					resolver.Values.Add(new ValuesItem(item, item));
				definition.Resolvers.Add(resolver);

				definitions.Add(definition);
			}

			return definitions;
		}

		public DesignSystem DesignSystem => m_DesignSystem;

		public string Value
		{
			get
			{
				List<string> nvPairs = new List<string>();
				foreach (var propDefinition in GetPropertiesDefinition())
				{
					// Only options that were changed from their default and are not empty get
					// written. For example, Mode=Dark and Size=Large give "Mode:Dark,Size:Large",
					// and an untouched set gives an empty string.
					if (!IsPropertyDefault(propDefinition.Name) && !string.IsNullOrEmpty(GetPropertyValueString(propDefinition.Name)))
						nvPairs.Add(propDefinition.Name + ":" + GetPropertyValueString(propDefinition.Name));
				}
				return string.Join(",", nvPairs.ToArray());
			}
			set
			{
				// A null or empty string leaves every property as it was.
				if (!string.IsNullOrEmpty(value))
				{
					foreach (string nvPair in value.Split(','))
					{
						// Pairs that do not split into exactly two parts are skipped, so a name or
						// value containing ':' or ',' cannot be read back.
						string[] parts = nvPair.Split(':');
						if (parts.Length == 2)
						{
							string name = parts[0].Trim();
							string val = parts[1].Trim();

							PropDefinition propDefinition = GetPropertyDefinition(name);
							// Unknown names, and values missing from the option's allowed list,
							// are ignored, so stale entries are dropped instead of raising an
							// error.
							if (propDefinition != null && !string.IsNullOrEmpty(propDefinition.ValuesResolver.GetNameFromValue(val)))
								SetPropertyValue(name, val);
						}
					}
				}
			}
		}

		public static object GetOptions(SingleImage si)
		{
			// Returns an empty string when the property is hidden. Otherwise it loads the stored
			// string into a fresh option set and reads it back, which drops pairs the current
			// design system no longer offers.
			var propDescriptor = si.GetPropertyDescriptor("DesignSystemOptions");
			if (!propDescriptor.IsBrowsable)
				return string.Empty;
			return new DesignSystemOptions(si)
			{
				Value = (string)propDescriptor.Value
			}.Value;
		}

		public string Type => Messages.Options;
		public string Description => "";
		public bool IsReadOnly => false;

		public class OptionData
		{
			public OptionData(string name, List<string> values)
			{
				Name = name;
				// ToList copies the incoming list, so later merges do not change the token list it
				// came from.
				Values = values.ToList();
			}

			public string Name { get; private set; }
			public List<string> Values { get; private set; }

			public bool HasValue(string value)
			{
				return Values.Contains(value, StringComparer.InvariantCultureIgnoreCase);
			}

			/// <summary>
			/// Matching ignores case, so "dark" is added only when no "Dark" is already present.
			/// </summary>
			public void MergeValues(List<string> newValues)
			{
				foreach (string val in newValues)
				{
					if (!HasValue(val))
						Values.Add(val);
				}
			}
		}

	}
}
