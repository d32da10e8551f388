/*
 * Static helpers that turn design-system property strings into CSS text and work on theme style
 * metadata. ConvertPropertyValue runs five regex rewrites on one string in a fixed order: prefixed
 * image and file references become CSS custom properties, dip lengths become px, unitless rotate
 * angles gain deg, and $ tokens become var() references. The other methods check theme metadata,
 * build identifier-safe names from media queries, merge or copy style property lists, split image
 * locations, and build a CSS transform and transform-origin pair. No state is shared, and each
 * method works only on its arguments.
 */
using System;
using System.Text.RegularExpressions;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Generators.Metadata.Theme.Common;

namespace SolneTo.SmartDevices.Extensions
{
	public class DesignSystemHelper
	{
		/// <summary>
		/// Each step rewrites the output of the one before, so the value is returned only after all
		/// five have run.
		/// </summary>
		public static string ConvertPropertyValue(string value)
		{
			// Se reemplazan los gxobject por la var reusable
			ConvertPropertyValueImage(ref value);
			// Se reemplazan los gxobject por la var reusable
			ConvertPropertyValueFile(ref value);
			// Se reemplazan los dip por px reusable
			ConvertPropertyValueDipToPx(ref value);
			// Se reemplazan los valores de rotate
			ConvertPropertyValueRotate(ref value);
			// Se reemplazan los tokens $
			ConvertPropertyValueToken(ref value);

			return value;
		}

		private static void ConvertPropertyValueImage(ref string value)
		{
			if (value.Contains("9fb193d9-64a4-4d30-b129-ff7c76830f7e"))
			{
				// The capture runs up to the next whitespace, with dots turned into underscores
				// and the text lowercased, so a prefixed "Logo.PNG" becomes
				// "var(--gx-image_logo_png)".
				value = Regex.Replace(value, "9fb193d9-64a4-4d30-b129-ff7c76830f7e-([^\\s]+)", m => $"var(--gx-image_{m.Groups[1].Value.Replace(".", "_").ToLower()})");
			}
		}

		private static void ConvertPropertyValueFile(ref string value)
		{
			if (value.Contains("1132ac08-290f-4fd1-bd18-64777b7329d1"))
			{
				value = Regex.Replace(value, "1132ac08-290f-4fd1-bd18-64777b7329d1-([^\\s]+)", m => $"var(--gx-file_{m.Groups[1].Value.Replace(".", "_").ToLower()})");
			}
		}

		public static void ConvertPropertyValueDipToPx(ref string value)
		{
			if (value.Contains("dip"))
			{
				// A number only matches after whitespace, the start, "(" or ",", and only before
				// whitespace, the end, ")" or ",". So "10dip -1,5dip" becomes "10px -1.5px", while
				// "a10dip" is left as it is.
				value = Regex.Replace(value, "(?<=\\s|^|\\(|,)((?:-?)(?:\\d+|\\d*(?:\\.|,)\\d+))dip(?=\\s|$|\\)|,)", m => m.Groups[1].Value.Replace(',', '.') + "px");
			}
		}

		private static void ConvertPropertyValueRotate(ref string value)
		{
			if (value.Contains("rotate("))
			{
				// Only unsigned whole numbers with no unit match: "rotate(45)" becomes
				// "rotate(45deg)", but "rotate(45deg)" and "rotate(-45)" are left unchanged.
				value = Regex.Replace(value, "rotate\\((\\d+)\\)", "rotate($1deg)");
			}
		}

		private static void ConvertPropertyValueToken(ref string value)
		{
			if (value.Contains("$"))
			{
				// For example, "$primary" becomes "var(--primary)".
				value = Regex.Replace(value, "\\$([a-zA-Z0-9-_]+)", "var(--$1)");
			}
		}

		public static bool IsThemeObject(ThemeMetadata metadata)
		{
			// Returns true only when a style named exactly "Application" has a property named
			// "DefaultClass".
			Style appStyle = metadata.Styles.Find((style) => { return style.Name == "Application"; });

			if (appStyle == null)
				return false;

			return appStyle.Properties.Exists(property => { return property.Name == "DefaultClass"; });
		}

		public static string GenerateMediaName(string query) {
			// For example, "(max-width: 768px)" becomes "_max_width__768px_", then
			// "_max_width_768px_", then "max_width_768px".
			return Regex.Replace(
				Regex.Replace(
					Regex.Replace(query, "[^a-zA-Z0-9]", "_"),
					"_+",
					"_"
				),
				"^_|_$",
				""
			);
		}

		/// <summary>
		/// Changes baseList in place. If mergeList holds a name twice, the first one is added and
		/// the later one overwrites its value.
		/// </summary>
		public static void MergeStyleProperties(List<StyleProperty> baseList, List<StyleProperty> mergeList)
		{
			foreach (StyleProperty mergeProperty in mergeList)
			{
				StyleProperty foundProperty = baseList.Find(bp => bp.Name == mergeProperty.Name);

				if (foundProperty == null)
				{
					baseList.Add(mergeProperty);
				}
				else
				{
					foundProperty.Value = mergeProperty.Value;
				}
			}
		}

		public static List<StyleProperty> CloneStyleProperties(List<StyleProperty> list)
		{
			// New objects carry only Name and Value, so merging into the copy leaves the source
			// items untouched.
			List<StyleProperty> clone = new List<StyleProperty>(list.Count);

			foreach (StyleProperty property in list)
			{
				clone.Add(new StyleProperty()
				{
					Name = property.Name, 
					Value = property.Value
				});
			}

			return clone;
		}
		
		public static Tuple<string, string, string, string> ParseLocationImage(string location, string lang, string theme)
		{
			// lang and theme go into the pattern as regex text. With "es" and "Carmine",
			// "es/Carmine/hdpi/logo.png" gives ("es","Carmine","hdpi","logo.png"), and "logo.png"
			// gives ("","","","logo.png").
			System.Text.RegularExpressions.Match m = System.Text.RegularExpressions.Regex.Match(location, $@"^(?:({lang})\/)?(?:({theme})\/(?:([^\/]+)\/)?)?(.+)$", System.Text.RegularExpressions.RegexOptions.IgnoreCase);

			return new Tuple<string, string, string, string>(m.Groups[1].Value, m.Groups[2].Value, m.Groups[3].Value, m.Groups[4].Value);
		}
		
		public static Tuple<string, string> ConvertTransformationToCss(Transformation transformation)
		{
			List<string> result = new List<string>();
			string transformOrigin;

			// Scale
			string scaleValueX = transformation.Gxscale_value_x;
			string scaleValueY = transformation.Gxscale_value_y;

			if (!string.IsNullOrEmpty(scaleValueX) || !string.IsNullOrEmpty(scaleValueY))
			{
				// A null axis defaults to 1, so setting only X to "2" gives "scale(2, 1)".
				result.Add("scale(" + (scaleValueX ?? "1") + ", " + (scaleValueY ?? "1") + ")");
			}

			// Rotate
			string rotateValue = transformation.Gxrotate_value;

			if (!string.IsNullOrEmpty(rotateValue))
			{
				// All non-digits are removed before "deg" is added, so "45" and "45deg" both give
				// "rotate(45deg)".
				result.Add("rotate(" + System.Text.RegularExpressions.Regex.Replace(rotateValue, @"\D+", "") + "deg)");
			}

			// Translation
			string translationValueX = transformation.Gxtranslation_value_x;
			string translationValueY = transformation.Gxtranslation_value_y;

			if (!string.IsNullOrEmpty(translationValueX) || !string.IsNullOrEmpty(translationValueY))
			{
				result.Add("translate(" + (translationValueX ?? "0") + ", " + (translationValueY ?? "0") + ")");
			}

			// TransformOrigin
			string transformAnchorPointX = string.IsNullOrEmpty(transformation.Gxtransform_anchor_point_x) ? "center" : transformation.Gxtransform_anchor_point_x;
			// An empty anchor means "center", and for Y "middle" is also mapped to "center".
			string transformAnchorPointY = string.IsNullOrEmpty(transformation.Gxtransform_anchor_point_y) ? "center" : transformation.Gxtransform_anchor_point_y == "middle" ? "center" : transformation.Gxtransform_anchor_point_y;
			transformOrigin = $"{transformAnchorPointX} {transformAnchorPointY}";

			// Result
			if (result.Count > 0)
			{
				// Parts are joined in scale, rotate, translate order. With no part set, null is
				// returned even though an origin was built.
				return new Tuple<string, string>(string.Join(" ", result), transformOrigin);
			}

			return null;
		}
	}
}
