/*
 * Models one named class of a theme read from JSON and resolves its style values by inheritance.
 * The constructor stores every non-structural key as a raw value. It also recursively builds the
 * nested "classes" entries as children, each holding its creator as container, so a tree forms
 * whose top-level nodes hang off a ThemeDefinition. Property reads walk from a class up through
 * its parent classes, take the first raw value found, and pass it with a default to the
 * descriptor's decoder. WellKnownProperties supplies the descriptors for the style keys read
 * elsewhere.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Jayrock.Json;

namespace Jalnora.Generators.Metadata.SDTheme
{
	internal class ThemeClassDefinition
	{
		/// <summary>
		/// Structural keys, filled by the static constructor before any instance is built; they are
		/// never stored as style values, so looking up "name" through GetPropertyValue finds
		/// nothing on any class.
		/// </summary>
		private static HashSet<string> lkpSpecialJsonProperties;
		private readonly string themeName;
		/// <summary>
		/// Either the enclosing ThemeClassDefinition or the owning ThemeDefinition; the constructor
		/// rejects anything else, which Theme and ParentThemeClass rely on.
		/// </summary>
		private object containerParent;

		/// <summary>
		/// Only this class's own keys; inherited values are found at read time by walking
		/// ParentThemeClass, not copied in.
		/// </summary>
		protected IReadOnlyDictionary<string, object> JsonPropertiesByName;
		public IReadOnlyList<ThemeClassDefinition> ChildThemeClasses;


		public ThemeClassDefinition(JsonObject jsonObject, object parent)
		{
			// Checking up front guarantees Theme's recursion ends at a ThemeDefinition; a null
			// parent fails both tests and throws too.
			if (parent is ThemeClassDefinition || parent is ThemeDefinition)
			{
				containerParent = parent;
			}
			else
			{
				throw new ArgumentException();
			}

			themeName = jsonObject[@"name"].ToString();

			var s = new Dictionary<string, object>();
			foreach (string prop in jsonObject.Names)
			{
				if (!lkpSpecialJsonProperties.Contains(prop))
				{
					// Values stay as raw JSON objects; decoding happens in the descriptor's
					// decoder at read time.
					s[prop] = jsonObject[prop];
				}
			}
			JsonPropertiesByName = s;

			JsonArray jsonArrayClass = jsonObject[@"classes"] as JsonArray;
			var childClasses = new List<ThemeClassDefinition>(jsonArrayClass?.Length ?? 0);
			if (jsonArrayClass != null)
			{
				// The foreach casts, so every entry must be a JSON object; children get this as
				// parent, building the subtree depth-first.
				foreach (JsonObject childClass in jsonArrayClass)
				{
					childClasses.Add(new ThemeClassDefinition(childClass, this));
				}
			}

			ChildThemeClasses = childClasses;
		}

		public string Name
		{
			get { return themeName; }
		}

		public ThemeDefinition Theme
		{
			// A top-level class answers directly; a nested one asks its parent, recursing up to
			// the class whose container is the theme.
			get { return containerParent as ThemeDefinition ?? ParentThemeClass.Theme; }
		}

		public ThemeClassDefinition ParentThemeClass
		{
			// Null for a top-level class, which ends the upward walks in the property lookups.
			get { return containerParent as ThemeClassDefinition; }
		}


		public T GetPropertyValue<T>(ThemeClassPropertyDescriptorWithDefaultValue<T> propDesc)
		{
			return GetPropertyValue(propDesc, propDesc.ProperyDefaultValue);
		}

		public T GetPropertyValue<T>(ThemeClassPropertyDescriptor<T> propDesc, T defaultValue)
		{
			object value = null;

			var t = this;
			// Nearest definition wins: if a child and its parent both set "color", the child's
			// value is used; if no class in the chain has the key, value stays null and the
			// decoder receives null with defaultValue.
			do
			{
				if (t.JsonPropertiesByName.TryGetValue(propDesc.ProperyName, out value)) break;
				t = t.ParentThemeClass;
			} while (t != null);

			return propDesc.Decoder.GetPropertyValue(value, defaultValue);
		}



		public T GetPropertiesValue<T>(ThemeClassMultiPropertyDescriptorWithDefaultValue<T> propDesc)
		{
			// The sequence of raw values, one per name, reaches the decoder as a single object.
			return propDesc.Decoder.GetPropertyValue(doGetPropertiesValue(propDesc), propDesc.ProperyDefaultValue);
		}

		public T GetPropertiesValue<T>(ThemeClassMultiPropertyDescriptor<T> propDesc, T defaultValue)
		{
			return propDesc.Decoder.GetPropertyValue(doGetPropertiesValue(propDesc), defaultValue);
		}

		/// <summary>
		/// Lazy iterator; each name resolves independently along the parent chain, so for Margin a
		/// child may supply marginleft while marginright comes from its parent, and a name no class
		/// defines yields null in its slot, keeping positions aligned with ProperyNames.
		/// </summary>
		private IEnumerable<object> doGetPropertiesValue<T>(ThemeClassMultiPropertyDescriptor<T> propDesc)
		{
			foreach (var p in propDesc.ProperyNames)
			{
				object value = null;

				var t = this;
				do
				{
					if (t.JsonPropertiesByName.TryGetValue(p, out value)) break;
					t = t.ParentThemeClass;
				} while (t != null);

				yield return value;
			}
		}


		static ThemeClassDefinition()
		{
			lkpSpecialJsonProperties = new HashSet<string>(new string[]
			{
				@"name",
				@"parent",
				@"classes",
				@"description",
			});
		}

		/// <summary>
		/// Shared descriptors pairing a lowercase key with its decoder and default; the dictionary
		/// lookup is case-sensitive, so a file key "tintColor" would not match. The double-typed
		/// ones pass NegativeInfinity as the default.
		/// </summary>
		public class WellKnownProperties
		{
			public static ThemeClassPropertyDescriptorWithDefaultValue<Color?> ActionTintColor = new ThemeClassPropertyDescriptorWithDefaultValue<Color?>(@"tintcolor", ThemeClassColorPropertyDecoder.Shared, null);

			public static ThemeClassPropertyDescriptorWithDefaultValue<Color?> Color = new ThemeClassPropertyDescriptorWithDefaultValue<Color?>(@"color", ThemeClassColorPropertyDecoder.Shared, null);

			public static ThemeClassPropertyDescriptorWithDefaultValue<Color?> BackgroundColor = new ThemeClassPropertyDescriptorWithDefaultValue<Color?>(@"backgroundcolor", ThemeClassColorPropertyDecoder.Shared, null);

			public static ThemeClassPropertyDescriptorWithDefaultValue<string> BackgroundImage = new ThemeClassPropertyDescriptorWithDefaultValue<string>(@"backgroundimage", ThemeClassObjectReferencePropertyDecoder.SharedImage, null);

			/// <summary>
			/// Names are yielded to the decoder in this order: left, right, top, bottom.
			/// </summary>
			public static ThemeClassMultiPropertyDescriptorWithDefaultValue<EdgeInsets?> Margin = new ThemeClassMultiPropertyDescriptorWithDefaultValue<EdgeInsets?>(new string[]
			{
				@"marginleft",
				@"marginright",
				@"margintop",
				@"marginbottom"
			}, ThemeClassEdgeInsetsPropertyDecoder.Shared, null);

			public static ThemeClassMultiPropertyDescriptorWithDefaultValue<EdgeInsets?> Padding = new ThemeClassMultiPropertyDescriptorWithDefaultValue<EdgeInsets?>(new string[]
			{
				@"paddingleft",
				@"paddingright",
				@"paddingtop",
				@"paddingbottom"
			}, ThemeClassEdgeInsetsPropertyDecoder.Shared, null);

			public static ThemeClassPropertyDescriptorWithDefaultValue<string> HorizontalLineSeparator = new ThemeClassPropertyDescriptorWithDefaultValue<string>(@"horizontallineseparator", ThemeClassStringPropertyDecoder.Shared, null);

			public static ThemeClassPropertyDescriptorWithDefaultValue<double> HorizontalLineHeight = new ThemeClassPropertyDescriptorWithDefaultValue<double>(@"horizontallineheight", ThemeClassDoubleDIPsPropertyDecoder.Shared, double.NegativeInfinity);

			public static ThemeClassPropertyDescriptorWithDefaultValue<ContentMode?> ContentMode = new ThemeClassPropertyDescriptorWithDefaultValue<ContentMode?>(@"contentmode", ThemeClassContentModePropertyDecoder.Shared, null);

			public static ThemeClassPropertyDescriptorWithDefaultValue<string> FontFamily = new ThemeClassPropertyDescriptorWithDefaultValue<string>(@"fontfamily", ThemeClassStringPropertyDecoder.Shared, null);

			public static ThemeClassPropertyDescriptorWithDefaultValue<double> FontSize = new ThemeClassPropertyDescriptorWithDefaultValue<double>(@"fontsize", ThemeClassDoubleDIPsPropertyDecoder.Shared, double.NegativeInfinity);

			public static ThemeClassPropertyDescriptorWithDefaultValue<FontTextDecoration?> FontTextDecoration = new ThemeClassPropertyDescriptorWithDefaultValue<FontTextDecoration?>(@"fonttextdecoration", ThemeClassFontTextDecorationPropertyDecoder.Shared, null);

			public static ThemeClassPropertyDescriptorWithDefaultValue<FontWeight?> FontWeight = new ThemeClassPropertyDescriptorWithDefaultValue<FontWeight?>(@"fontweight", ThemeClassFontWeightPropertyDecoder.Shared, null);

			public static ThemeClassPropertyDescriptorWithDefaultValue<FontStyle?> FontStyle = new ThemeClassPropertyDescriptorWithDefaultValue<FontStyle?>(@"fontstyle", ThemeClassFontStylePropertyDecoder.Shared, null);

			public static ThemeClassPropertyDescriptorWithDefaultValue<FontCategory?> FontCategory = new ThemeClassPropertyDescriptorWithDefaultValue<FontCategory?>(@"fontcategory", ThemeClassFontCategoryPropertyDecoder.Shared, null);

			public static ThemeClassPropertyDescriptorWithDefaultValue<Color?> InviteMessageColor = new ThemeClassPropertyDescriptorWithDefaultValue<Color?>(@"invitemessagecolor", ThemeClassColorPropertyDecoder.Shared, null);

			public static ThemeClassPropertyDescriptorWithDefaultValue<string> LabelClass = new ThemeClassPropertyDescriptorWithDefaultValue<string>(@"labelclass", ThemeClassStringPropertyDecoder.Shared, null);

			public static ThemeClassPropertyDescriptorWithDefaultValue<string> PlaceholderImage = new ThemeClassPropertyDescriptorWithDefaultValue<string>(@"placeholderimage", ThemeClassObjectReferencePropertyDecoder.SharedImage, null);

			public static ThemeClassPropertyDescriptorWithDefaultValue<double> LabelWidth = new ThemeClassPropertyDescriptorWithDefaultValue<double>(@"labelwidth", ThemeClassDoubleDIPsPropertyDecoder.Shared, double.NegativeInfinity);

			public static ThemeClassPropertyDescriptorWithDefaultValue<TextHorizontalAlignment> LabelHorizontalAlignment = new ThemeClassPropertyDescriptorWithDefaultValue<TextHorizontalAlignment>(@"labelhalign", ThemeClassTextHorizontalAlignmentPropertyDecoder.Shared, TextHorizontalAlignment.Default);

			public static ThemeClassPropertyDescriptorWithDefaultValue<TextVerticalAlignment> LabelVerticalAlignment = new ThemeClassPropertyDescriptorWithDefaultValue<TextVerticalAlignment>(@"labelvalign", ThemeClassTextVerticalAlignmentPropertyDecoder.Shared, TextVerticalAlignment.Default);
		}
	}
}
