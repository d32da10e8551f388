/*
 * Models a theme color as one of several kinds: none, a palette entry by id, a named color (valid
 * or unknown), or a custom System.Drawing.Color, each with its own alpha. Each constructor sets
 * the kind and only the fields that kind uses. Equals, GetHashCode and EqualsNoAlpha then switch
 * on the kind and compare just those fields. Palette colors expose a key reference to a ThemeColor
 * entity. ColorParameter turns palette and theme colors into a CSS-style name and value pair.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Helpers.Kmw;
using Jalnora.Common.Properties;
using Jalnora.Udm.Framework;
using Jalnora.Udm.Framework.References;
using Jalnora.Elderen.Common.CustomTypes;

namespace Jalnora.Elderen.Common.Objects.Themes.CustomTypes
{
	[CustomPropertyFeel(Suggest = true)]
	[KmwElement(CustomSerializerType = typeof(ColorType2KmwSerializer))]
	[TypeConverter(typeof(ColorType2Converter))]
	public class ColorType2 : IHasEntityReferences
	{
        #region Variables
		/// <summary>
		/// Selects which of the fields below are meaningful; the fields the kind does not use keep
		/// their defaults.
		/// </summary>
		private ColorType2Enum m_Type;
		private string m_Name;
		private int m_PaletteId;
		/// <summary>
		/// Alpha for the palette, named and unknown kinds; the custom kind keeps its alpha inside
		/// m_Color instead.
		/// </summary>
		private byte m_Alpha;
		private Color m_Color;
        #endregion

        #region Constructors
		public ColorType2()
		{
			m_Type = ColorType2Enum.None;
		}

		public ColorType2(int paletteId, byte alpha)
		{
			m_Type = ColorType2Enum.Palette;
			m_PaletteId = paletteId;
			m_Alpha = alpha;
		}

		/// <summary>
		/// The name is checked with ValidName, so "Inherit" or a known color name gives Named and
		/// anything else gives Unknown; the name is stored either way.
		/// </summary>
		public ColorType2(string name, byte alpha)
			: this(name, ValidName(name), alpha)
		{
		}

		public ColorType2(string name, bool valid, byte alpha)
		{
			m_Type = valid ? ColorType2Enum.Named : ColorType2Enum.Unknown;
			m_Name = name;
			m_Alpha = alpha;
		}

		public ColorType2(Color color)
		{
			m_Type = ColorType2Enum.Custom;
			m_Color = color;
		}

		/// <summary>
		/// Copies another color but replaces its alpha; for Custom the alpha is written into the
		/// Color itself, and None copies only the kind.
		/// </summary>
		public ColorType2(ColorType2 color, byte alpha)
		{
			m_Type = color.Type;
			switch (m_Type)
			{
				case ColorType2Enum.Palette:
					m_PaletteId = color.PaletteId;
					m_Alpha = alpha;
					break;
				case ColorType2Enum.Named:
				case ColorType2Enum.Unknown:
					m_Name = color.Name;
					m_Alpha = alpha;
					break;
				case ColorType2Enum.Custom:
					m_Color = Color.FromArgb(alpha, color.Color);
					break;
				default:
					break;
			}
		}
        #endregion

        #region Properties

		public ColorType2Enum Type
		{
			get { return m_Type; }
		}

		public int PaletteId
		{
			get { return m_PaletteId; }
		}

		public string Name
		{
			get { return m_Name; }
		}

		public byte Alpha
		{
			get
			{
				// Custom reports the alpha stored in its Color; None has no alpha of its own and
				// reports fully opaque 255.
				if (m_Type == ColorType2Enum.Palette || m_Type == ColorType2Enum.Named || m_Type == ColorType2Enum.Unknown)
				{
					return m_Alpha;
				}
				if (m_Type == ColorType2Enum.Custom)
				{
					return m_Color.A;
				}
				return 255;
			}
		}

		public Color Color
		{
			get { return m_Color; }
		}
        #endregion

        #region Overrides
        /// <summary>
        /// Two colors are equal only when their kinds match and that kind's own fields match;
        /// Custom compares packed ARGB, so alpha counts there as well.
        /// </summary>
        public override bool Equals(object obj)
		{
			ColorType2 newColor = obj as ColorType2;

			if (newColor == null)
			{
				return false;
			}

			if (Type != newColor.Type)
			{
				return false;
			}
			switch (Type)
			{
				case ColorType2Enum.None:
					return true;

				case ColorType2Enum.Palette:
					return PaletteId == newColor.PaletteId && Alpha == newColor.Alpha;

				case ColorType2Enum.Named:
				case ColorType2Enum.Unknown:
					return Name == newColor.Name && Alpha == newColor.Alpha;

				case ColorType2Enum.Custom:
					return Color.ToArgb() == newColor.Color.ToArgb();

				default:
					return false;
			}
		}

		/// <summary>
		/// Compares while ignoring alpha and, unlike Equals, lets a named color match a custom one
		/// with the same RGB; null equals only null.
		/// </summary>
		public static bool EqualsNoAlpha(ColorType2 colorTypeA, ColorType2 colorTypeB)
		{
			if (colorTypeA == null)
			{
				return colorTypeB == null;
			}

			if (colorTypeB == null)
			{
				return false;
			}

			switch (colorTypeA.Type)
			{
				case ColorType2Enum.None:
					return colorTypeB.Type == ColorType2Enum.None;

				case ColorType2Enum.Palette:
					return colorTypeB.Type == ColorType2Enum.Palette &&
							colorTypeA.PaletteId == colorTypeB.PaletteId;

				case ColorType2Enum.Named:
				case ColorType2Enum.Unknown:

					if(colorTypeB.Type == ColorType2Enum.Named || colorTypeB.Type == ColorType2Enum.Unknown)
					{
						return colorTypeA.Name == colorTypeB.Name;
					}
					else if(colorTypeB.Type == ColorType2Enum.Custom)
					{
						// Transparent is handled on its own because forcing alpha to 255 would
						// turn it opaque; here the custom color must match Color.Transparent's
						// full ARGB, alpha included.
						if(string.Compare(colorTypeA.Name, "Transparent", true) == 0)
						{
							return Color.Transparent.ToArgb() == colorTypeB.Color.ToArgb();
						}

						// Example: "Red" against a custom FromArgb(128, 255, 0, 0) matches, since
						// the custom alpha is replaced with 255 before the ARGB values are
						// compared.
						return ColorFromName(colorTypeA.Name).ToArgb() == Color.FromArgb(255, colorTypeB.Color).ToArgb();
					}
					return false;

				case ColorType2Enum.Custom:
					if (colorTypeB.Type == ColorType2Enum.Named || colorTypeB.Type == ColorType2Enum.Unknown)
					{
						if(string.Compare(colorTypeB.Name, "Transparent", true) == 0)
						{
							return colorTypeA.Color.ToArgb() == Color.Transparent.ToArgb();
						}

						return Color.FromArgb(255, colorTypeA.Color).ToArgb() == ColorFromName(colorTypeB.Name).ToArgb();
					}
					else if(colorTypeB.Type == ColorType2Enum.Custom)
					{
						return Color.FromArgb(255, colorTypeA.Color).ToArgb() == Color.FromArgb(255, colorTypeB.Color).ToArgb();
					}
					return false;

				default:
					return false;
			}
		}

		public static bool ValidName(string colorName)
		{
			// The comparison with "Inherit" ignores case.
			if (string.Compare(colorName, "Inherit", true) == 0)
			{
				return true;
			}
			return ColorFromName(colorName).IsKnownColor;
		}

		/// <summary>
		/// Lowercases the name and rewrites "grey" as "gray", so "LightGrey" resolves to the known
		/// "lightgray"; an unmatched name gives a Color whose IsKnownColor is false.
		/// </summary>
		internal static Color ColorFromName(string colorName)
		{
			return Color.FromName(colorName.ToLower().Replace("grey", "gray"));
		}

		/// <summary>
		/// Mixes the same fields that Equals compares, so equal colors hash alike; None hashes on
		/// the kind alone.
		/// </summary>
		public override int GetHashCode()
		{
			int nHash = Type.GetHashCode();
			switch (Type)
			{
				case ColorType2Enum.Palette:
					nHash ^= PaletteId.GetHashCode() ^ Alpha.GetHashCode();
					break;

				case ColorType2Enum.Named:
				case ColorType2Enum.Unknown:
					nHash ^= Name.GetHashCode() ^ Alpha.GetHashCode();
					break;

				case ColorType2Enum.Custom:
					nHash ^= Color.ToArgb().GetHashCode();
					break;

				case ColorType2Enum.None:
				default:
					break;
			}

			return nHash;
		}
		#endregion

		public override string ToString()
		{
			return ColorType2Converter.Converter.ConvertToString(this);
		}

		#region IHasEntityReferences implementation
		/// <summary>
		/// Yields one key reference to the ThemeColor entity for a palette color with a positive
		/// id, and nothing otherwise.
		/// </summary>
		public IEnumerable<EntityReferenceTo> GetReferences(ITypeDescriptorContext context)
		{
			if(m_Type == ColorType2Enum.Palette)
			{
				if(m_PaletteId > 0)
				{
					yield return new EntityReferenceTo(EntityKey.CreateKey<ThemeColor>(m_PaletteId), 
                        20, ReferenceType.Key);
				}
			}
		}
		#endregion
	}

	public class ColorParameter
	{
		#region Properties
		
		/// <summary>
		/// Example: "Light Blue+1" becomes "light-blue-1".
		/// </summary>
		public static string GetColorCssName(string name)
		{
			return name.ToLower().Replace(" ", "-").Replace("+", "-");
		}

		public string Name { get; set; }
		public string Color { get; set; }
		#endregion

		#region Constructors

		public ColorParameter(PaletteColor color)
		{
			this.Name = GetColorCssName(color.Name);
			ColorType2Converter converter = new ColorType2Converter();

			// The color text comes from ColorType2Converter's CssString conversion of the palette
			// color.
			this.Color = (string)(converter.ConvertTo(color.Color, typeof(CssString)));
		}

		public ColorParameter(ThemeColor color)
		{
			this.Name = GetColorCssName(color.Name);
			// Theme colors get the CSS keyword "initial" instead of a computed value.
			this.Color = "initial";
		}
		#endregion
	}
}
