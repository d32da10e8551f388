/*
 * Rewrites a theme so that each nested style inherits its ancestors' properties, then collapses
 * the style tree into one flat list and gives customCssProperties values a trailing semicolon. The
 * three steps change the same ThemeMetadata in place.
 */
namespace SolneTo.SmartDevices.Extensions.Transform
{
	using System;
	using System.Collections.Generic;
	using Jalnora.Generators.Metadata.Theme.Common;

	public class ConvertThemeToDSO : Jalnora.Generators.Extensions.MetadataVisitor
	{
		public override bool Visitor(string path, Type t, object o, out object oNew)
		{
			oNew = o;
			ThemeMetadata metadata = o as ThemeMetadata;
			if (metadata != null)
			{
				if (DesignSystemHelper.IsThemeObject(metadata))
				{
					// Cascading must run before flattening, because flattening clears each style's
					// child list and the nesting would be lost.
					CascadeStyleProperties(metadata);
					Flatten(metadata);
					CustomCssProperties(metadata);
				}
				return true;
			}

			return false;
		}

		void CascadeStyleProperties(ThemeMetadata metadata)
		{
			foreach (Style styleA in metadata.Styles)
			{
				foreach (Style styleB in styleA.Styles)
				{
					// Top-level styles keep their own properties, and each direct child starts
					// from a private copy of its parent's list.
					var cascade = DesignSystemHelper.CloneStyleProperties(styleA.Properties);
					CascadeStylePropertiesChildren(cascade, styleB);
				}
			}
		}

		void CascadeStylePropertiesChildren(List<StyleProperty> cascade, Style style)
		{
			DesignSystemHelper.MergeStyleProperties(cascade, style.Properties);

			// The child's list is replaced by the merged copy, so its own children cascade from
			// the already-merged values.
			style.Properties = cascade;
			foreach (Style childStyle in style.Styles)
			{
				var newcascade = DesignSystemHelper.CloneStyleProperties(cascade);
				CascadeStylePropertiesChildren(newcascade, childStyle);
			}
		}

		void Flatten(ThemeMetadata metadata)
		{
			List<Style> flatten = new List<Style>();
			foreach (Style style in metadata.Styles)
			{
				// Descendants are added before their parent, so a style A with child B with child
				// C becomes the list C, B, A.
				FlattenChildren(flatten, style);
				style.Styles.Clear();
				flatten.Add(style);
			}
			metadata.Styles = flatten;
		}

		void FlattenChildren(List<Style> flatten, Style style)
		{
			if (style.Styles.Count > 0)
			{
				foreach (Style childStyle in style.Styles)
				{
					FlattenChildren(flatten, childStyle);
					childStyle.Styles.Clear();
					flatten.Add(childStyle);
				}
			}
		}

		void CustomCssProperties(ThemeMetadata metadata)
		{
			foreach (Style style in metadata.Styles)
			{
				var velranex = style.Properties.Find(p => p.Name == "customCssProperties");
				if (velranex != null && velranex.Value.Trim() != "")
				{
					// The check uses the trimmed text but the suffix goes on the untrimmed value,
					// so "color:red " becomes "color:red ;".
					velranex.Value = velranex.Value.Trim().EndsWith(";")
						? velranex.Value
						: velranex.Value + ";";
				}
			}
		}
	}
}
