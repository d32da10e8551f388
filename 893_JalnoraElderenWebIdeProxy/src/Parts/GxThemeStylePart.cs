/*
 * Wraps a ThemeStylesPart. It serves the part's CSS text with each tab replaced by four spaces,
 * caches top-level style wrappers on first read and looks styles up by path. GetStyle lowercases
 * the path and splits it on '/'. The first segment picks the roots: "htmlnodes" takes every
 * non-GxClass style and "classes" takes the GxClass ones. Each later segment is then matched by
 * lowercased name against the current list and steps into that style's children.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Collections;
using Jalnora.Elderen.Common.Objects.Themes;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Parts.WebForm;
using System;
using System.Collections.Generic;

namespace Jalnora.Elderen.WebIdeProxy.Parts
{
	public class GxThemeStylePart : GxKBObjectPart
	{
		private ThemeStylesPart m_part;
		private List<GxThemeStyle> m_styles;
		private GxKBObject m_owner;

		internal GxThemeStylePart(ThemeStylesPart part, GxKBObject owner) : base(part) 
		{
			m_part = part;
			m_owner = owner;
		}

		public GxThemeStylePart() : base(null)
		{
		}

		public string GetCssSource()
		{
			return m_part.GetCssSource().Replace("\t", "    ");
		}

		public GxThemeStyle GetStyle(string fullPath)
		{
			fullPath = fullPath.ToLower();
			List<GxThemeStyle> styles = new List<GxThemeStyle>();

			// Example: "Classes/Form/Button" becomes "classes", "form" and "button".
			string[] names = fullPath.Split('/');
	
			foreach (GxThemeStyle style in this.Styles)
			{
				// Any other first segment leaves the root list empty.
				if ((names[0] == "htmlnodes" && style.ClassType != GxThemeStyleType.GxClass)
					|| (names[0] == "classes" && style.ClassType == GxThemeStyleType.GxClass))
				{
					styles.Add(style);
				}
			}

			// With exactly two segments, for example "classes/" split into "classes" and "", the
			// matched roots come back wrapped in a list-only GxThemeStyle.
			if (names.Length == 2)
			{
				return new GxThemeStyle(styles);
			}

			GxThemeStyle result = null;

			// Tracing "classes/form/button": i = 1 finds "form" among the GxClass roots and
			// switches to its children, then i = 2 finds "button" there and that style is
			// returned.
			for (int i = 1; i < names.Length; i++)
			{
				foreach (GxThemeStyle style in styles)
				{
					if (style.Name.ToLower() == names[i])
					{
						result = style;
						break;
					}
				}

				if (result != null)
				{
					styles = result.Styles;
				}
			}
			return result;
		}

		public List<GxThemeStyle> GetChildrenOf(string fullPath)
		{
			GxThemeStyle style = GetStyle(fullPath);
			// Null when no style is found, so callers cannot tell a missing path from a childless
			// style by count alone.
			if (style != null)
			{
				return style.Styles;
			}

			return null;
		}


		public List<GxThemeStyle> Styles
		{
			get
			{
				if (m_styles == null)
				{
					m_styles = new List<GxThemeStyle>();

					foreach (ThemeStyle attr in m_part.Styles)
					{
						this.m_styles.Add(new GxThemeStyle(attr));
					}
				}
				return m_styles;
			}
		}

		public GxKBObject Owner
		{
			get
			{
				return m_owner;
			}
		}

		public override GxEntityKey OwnerKey
		{
			get
			{
				return base.OwnerKey;
			}
		}
	}
}
