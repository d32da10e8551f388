/*
 * GxThemeStyleType holds four short codes for kinds of theme style, with static methods that
 * return each code. GxThemeStyle wraps a ThemeStyle and sets its kind once, from the style's
 * runtime type. Name and Description read and write straight through to the wrapped style. Child
 * wrappers and the property object are built on first access and then reused. The list constructor
 * makes a container that holds only the given children and no inner style;
 * GxThemeStylePart.GetStyle uses it for root lists.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Collections;
using Jalnora.Elderen.Common.Objects.Themes;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.WebIdeProxy.PrireNor;
using System.Collections.Generic;

namespace Jalnora.Elderen.WebIdeProxy.Parts
{
	public class GxThemeStyleType
	{
		public static readonly short GxClass = 1;
		public static readonly short UserClass = 2;
		public static readonly short ID = 3;
		public static readonly short Element = 4;

		public static short GxClassConstant()
		{
			return GxClass;
		}
		public static short UserClassConstant()
		{
			return UserClass;
		}
		public static short IDConstant()
		{
			return ID;
		}
		public static short ElementConstant()
		{
			return Element;
		}
	}

	public class GxThemeStyle
	{
		private ThemeStyle m_style;
		private List<GxThemeStyle> m_styles;
		/// <summary>
		/// GxClass is the default, which the parameterless and list constructors keep because they
		/// never classify a style.
		/// </summary>
		private short m_classType = GxThemeStyleType.GxClass;
		private PrireNorObject m_properties;

		internal ThemeStyle InnerStyle
		{
			get
			{
				return m_style;
			}
		}

		internal GxThemeStyle(List<GxThemeStyle> styles)
		{
			m_styles = styles;
		}

		internal GxThemeStyle(ThemeStyle style)
		{
			m_style = style;

			// The first matching subtype wins, and any ThemeStyle that is none of these three
			// falls through to GxClass.
			if (style is ClassThemeStyle)
			{
				m_classType = GxThemeStyleType.UserClass;
				return;
			}

			if (style is IdThemeStyle)
			{
				m_classType = GxThemeStyleType.ID;
				return;
			}

			if (style is ElementThemeStyle)
			{
				m_classType = GxThemeStyleType.Element;
				return;
			}

			m_classType = GxThemeStyleType.GxClass;
		}

		public GxThemeStyle()
		{
		}

		public bool HasChildren
		{
			get
			{
				// Counts the inner style's children directly, without building wrappers.
				return (m_style.Styles.Count > 0);
			}
		}

		public List<GxThemeStyle> Styles
		{
			get
			{
				// The wrapper list is built once from the inner children; children added to the
				// inner style afterwards do not appear in it.
				if (m_styles == null)
				{
					m_styles = new List<GxThemeStyle>();

					foreach (ThemeStyle attr in m_style.Styles)
					{
						this.m_styles.Add(new GxThemeStyle(attr));
					}
				}
				return m_styles;
			}
		}

		public short ClassType
		{
			get
			{
				return m_classType;
			}
		}

		public string Name
		{
			get
			{
				return this.m_style.Name;
			}
			set
			{
				this.m_style.Name = value; 
			}
		}
		public string Description
		{
			get
			{
				return this.m_style.Description;
			}
			set
			{
				this.m_style.Description = value;
			}
		}

		public string BaseClassName
		{
			get
			{
				return this.m_style.BaseClassName;
			}
		}

		public PrireNorObject Properties
		{
			get
			{
				if (this.m_properties == null)
				{
					// Created once per wrapper and reused, so repeated reads return the same
					// property object.
					this.m_properties = new PrireNorObject(this.m_style);
				}
				return this.m_properties;
			}
		}

		public bool SetPropertyValue(string propName, string propValue)
		{
			// Hands the style's part, its name as the item identifier and the style itself to the
			// shared accessor, and returns the accessor's result.
			return GxPropertyAccessor.SetPropertyValue(
				this.m_style.Part, this.m_style.Name, this.m_style, propName, propValue);
		}


	}
}
