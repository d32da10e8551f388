/*
 * Stores per-platform overrides (theme or design system, navigation style, orientation and label
 * position) keyed by platform name, and serialises them to one text form of entries like
 * "platform:theme:nav:orientation:label;". ToStringStorage writes the theme as its numeric key, or
 * "0" when no theme object is set. ToKMString writes the qualified name, or "(none)" when no theme
 * object is set. Both write an empty field when the platform default theme applies.
 * DevicePlatformsOverridesConverter parses either form back by trying the theme text as a numeric
 * id, a composite key and a name in turn. GetReferences reports a strong reference to each theme
 * object so that the entity framework tracks the dependency.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Globalization;
using Jalnora.Common.Properties;
using System.Text;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Udm.Framework.References;
using Jalnora.Udm.Framework;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts.WebForm;

namespace Jalnora.Elderen.Common.CustomTypes
{
	[TypeConverter(typeof(DevicePlatformsOverridesConverter))]
	public class SmartDevicesPlatformOverrides : IHasEntityReferences
	{
		public const string PARENT_PROPERTY_NAME = "PlatformOverrideParent";

		public override int GetHashCode()
		{
			return Overrides.GetHashCode();
		}

		/// <summary>
		/// The != test on PlatformOverride uses reference comparison, because that class defines no
		/// equality of its own; so two overrides match only when every key maps to the same
		/// instance.
		/// </summary>
		public override bool Equals(object obj)
		{
			SmartDevicesPlatformOverrides other = (obj as SmartDevicesPlatformOverrides);
			if (other == null || other.Overrides.Count != this.Overrides.Count)
				return false;

			foreach (KeyValuePair<string, PlatformOverride> x in this.Overrides)
			{
				if (!other.Overrides.ContainsKey(x.Key) || other.Overrides[x.Key] != x.Value)
					return false;
			}

			return true;
		}

		/// <summary>
		/// The theme field is produced by the supplied function; the other fields are written as
		/// they stand, so a null field becomes an empty segment.
		/// </summary>
		private string ToOneString(Func<PlatformOverride, string> toStringThemeDS)
		{
			StringBuilder sb = new StringBuilder();
			foreach (KeyValuePair<string, PlatformOverride> kvp in Overrides)
			{
				sb.Append(kvp.Key + ':' + toStringThemeDS(kvp.Value) + ':' + kvp.Value.NavigationStyle + ':' + kvp.Value.DefaultOrientation + ':' + kvp.Value.LabelPosition + ';');
			}

			return sb.ToString();
		}

		internal string ToStringStorage()
		{
			return ToOneString(p => p.ThemeDSDefault ? "" : p.ThemeDS != null ? p.ThemeDS.Key.ToString() : "0");
		}

		internal string ToKMString()
		{
			return ToOneString(p => p.ThemeDSDefault ? "" : p.ThemeDS != null ? p.ThemeDS.QualifiedNameString : "(none)");
		}

		public Dictionary<string, PlatformOverride> Overrides = new Dictionary<string, PlatformOverride>();

		public class PlatformOverride
		{
			public KBObject ThemeDS { get; set; }
			public bool ThemeDSDefault { get; set; }
			public string NavigationStyle { get; set; }
			public string DefaultOrientation { get; set; }
			public string LabelPosition { get; set; }
		}

		/// <summary>
		/// The theme is fetched again from its model by type and qualified name, and the reference
		/// is taken from that object's key.
		/// </summary>
		public IEnumerable<EntityReferenceTo> GetReferences(ITypeDescriptorContext context)
		{
			foreach (var overrides in Overrides)
			{
				var ds = overrides.Value.ThemeDS;
				if (ds != null)
				{
					var realObject = KBObject.Get(ds.Model, ds.Type, ds.QualifiedName);
					yield return new EntityReferenceTo(realObject.Key, (int)ReferenceStrength.Strong, ReferenceType.References);
				}
			}
		}
	}

	internal class DevicePlatformsOverridesConverter : TypeConverter
	{
		/// <summary>
		/// Older generic platform names read from text are mapped to their current names, so "Any
		/// iOS" is stored under "Any Apple Device".
		/// </summary>
		public static readonly IDictionary<string, string> GenericPlatformRename = new Dictionary<string, string>
		{
			{ "Any Android", "Any Android Device" },
			{ "Any iOS", "Any Apple Device" },
			{ "Any Web", "Any Web Screen" },
			{ "Any WeChat", "Any WeChat Screen" }
		};

		public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
		{
			return (sourceType == typeof(string)) ||
				   (sourceType == typeof(StringStorage)) ||
				   (sourceType == typeof(KMString));
		}

		public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
		{
			return (destinationType == typeof(string)) ||
				   (destinationType == typeof(StringStorage)) ||
				   (destinationType == typeof(KMString));
		}

		/// <summary>
		/// Null or empty input yields an empty overrides object rather than null. The model is read
		/// from the context only when there is text to parse.
		/// </summary>
		public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
		{
			SmartDevicesPlatformOverrides valOverrides = new SmartDevicesPlatformOverrides();
			if (value != null && !string.IsNullOrEmpty(value.ToString()))
			{
				KBModel model = ContextWebProp.GetModel(context);
				if ((value.GetType() == typeof(StringStorage)) || (value.GetType() == typeof(string)) || (value.GetType() == typeof(KMString)))
					ParseValue(value, valOverrides, model);
			}

			return valOverrides;
		}

		private static void ParseValue(object value, SmartDevicesPlatformOverrides valOverrides, KBModel model)
		{
			// The empty piece after the final ';' splits into fewer than 4 parts and is skipped by
			// the length check.
			string[] lines = value.ToString().Split(';');
			foreach (string line in lines)
			{
				string[] parts = line.Split(':');
				if (parts.Length < 4)
					continue;

				string platform;
				if (!GenericPlatformRename.TryGetValue(parts[0].Trim(), out platform))
					platform = parts[0].Trim();

				// An empty theme field marks the platform default; "0" and "(none)" are not empty,
				// so they go through GetThemeDS instead.
				bool themeDSDefault = string.IsNullOrEmpty(parts[1]);
				SmartDevicesPlatformOverrides.PlatformOverride platformOverride = new SmartDevicesPlatformOverrides.PlatformOverride
				{
					ThemeDSDefault = themeDSDefault,
					ThemeDS = themeDSDefault ? null : GetThemeDS(model, parts[1]),
					NavigationStyle = parts[2],
					DefaultOrientation = parts[3]
				};

				// The label field is optional, so text with only four fields per entry still
				// parses and leaves LabelPosition null.
				if (parts.Length >= 5 && !string.IsNullOrEmpty(parts[4]))
					platformOverride.LabelPosition = parts[4];

				// Dictionary.Add throws if the same platform appears twice, including two names
				// that map to one name after renaming.
				valOverrides.Overrides.Add(platform, platformOverride);
			}
		}

		/// <summary>
		/// Lookups are tried in order: a plain integer as a theme id, then a composite key (by
		/// numeric id or by name), then a theme name, and last a design system name.
		/// </summary>
		private static KBObject GetThemeDS(KBModel model, string id)
		{
			int themeId;
			if (int.TryParse(id, out themeId))
				return Theme.Get(model, themeId);

			Guid objType;
			string objName;
			if (KBObjectReferenceConverter.GetObjectInfoFromCompositeKey(id, out objType, out objName))
			{
				int objId;
				if (int.TryParse(objName, out objId))
					return KBModelObjectsExtensions.Get(model.Objects, objType, objId);

				return KBObject.Get(model, objType, new QualifiedName(objName));
			}

			Theme theme = Theme.Get(model, id);
			if (theme != null)
				return theme;

			return DesignSystem.Get(model, new QualifiedName(ObjClass.DesignSystem, id));
		}

		/// <summary>
		/// A value that is not an overrides object becomes an empty string for every destination
		/// type, and a plain string destination gets the qualified-name form.
		/// </summary>
		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
		{
			SmartDevicesPlatformOverrides val = value as SmartDevicesPlatformOverrides;
			if (val == null)
				return string.Empty;

			if (destinationType == typeof(StringStorage))
				return new StringStorage(val.ToStringStorage());

			if (destinationType == typeof(KMString))
				return new KMString(val.ToKMString());

			return val.ToKMString();
		}
	}
}
