/*
 * Holds the nine blame highlight colors in one shared instance created by the static constructor.
 * Each color is read from a per-user setting at construction, with a packed ARGB default handed to
 * the helper. Each property setter updates the cached field and writes the new ARGB value back
 * under the same key. The attributes let a property grid show the colors under a localized
 * category with a color editor. BlameColors hands callers all nine colors in order.
 */
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;

using Jalnora.Common.Helpers;
using Jalnora.Common.Localization;
using Jalnora.Elderen.UI.Common.Controls;
using Jalnora.Packages.TeamDevClient.UI.Resources;

namespace Jalnora.Packages.TeamDevClient.UI.Dialogs
{
	/// <summary>
	/// User settings for the colors used to highlight revisions in blame views
	/// </summary>
	internal class BlameSettings
	{
		/// <summary>
		/// Each c_ColorN string is the user-setting key for the matching m_ColorN field and ColorN
		/// property. GetColor and SetColor both use it, so renaming a key leaves any value already
		/// stored under the old name unread.
		/// </summary>
		private const string c_Color1 = "Color1";
		private Color m_Color1;
		private const string c_Color2 = "Color2";
		private Color m_Color2;
		private const string c_Color3 = "Color3";
		private Color m_Color3;
		private const string c_Color4 = "Color4";
		private Color m_Color4;
		private const string c_Color5 = "Color5";
		private Color m_Color5;
		private const string c_Color6 = "Color6";
		private Color m_Color6;
		private const string c_Color7 = "Color7";
		private Color m_Color7;
		private const string c_Color8 = "Color8";
		private Color m_Color8;
		private const string c_Color9 = "Color9";
		private Color m_Color9;

		/// <summary>
		/// Defaults by position: index 0 seeds Color1 and so on up to index 8, which seeds Color9
		/// in the private constructor. Alpha 255 keeps each default opaque. Because this is an
		/// instance field initializer, it runs before the constructor body reads it.
		/// </summary>
		private Color[] m_DefaultColors = new Color[]
		{
			Color.FromArgb(255, 221, 247, 188),
			Color.FromArgb(255, 255, 255, 192),
			Color.FromArgb(255, 255, 224, 192),
			Color.FromArgb(255, 220, 240, 255),
			Color.FromArgb(255, 200, 230, 200),
			Color.FromArgb(255, 210, 210, 255),
			Color.FromArgb(255, 255, 190, 190),
			Color.FromArgb(255, 255, 215, 255),
			Color.FromArgb(255, 160, 192, 255),
			Color.FromArgb(255, 255, 255, 192)
		};

		/// <summary>
		/// Runs once before the type is first used, so Settings holds the only instance; the
		/// private constructor keeps other code from creating more.
		/// </summary>
		static BlameSettings()
		{
			Settings = new BlameSettings();
		}

		private BlameSettings()
		{
			// Example: with no stored value, Color1 resolves to FromArgb(255, 221, 247, 188).
			// ToArgb packs it into one int, and FromArgb(int) in GetColor unpacks the same four
			// components.
			m_Color1 = GetColor(c_Color1, m_DefaultColors[0].ToArgb());
			m_Color2 = GetColor(c_Color2, m_DefaultColors[1].ToArgb());
			m_Color3 = GetColor(c_Color3, m_DefaultColors[2].ToArgb());
			m_Color4 = GetColor(c_Color4, m_DefaultColors[3].ToArgb());
			m_Color5 = GetColor(c_Color5, m_DefaultColors[4].ToArgb());
			m_Color6 = GetColor(c_Color6, m_DefaultColors[5].ToArgb());
			m_Color7 = GetColor(c_Color7, m_DefaultColors[6].ToArgb());
			m_Color8 = GetColor(c_Color8, m_DefaultColors[7].ToArgb());
			m_Color9 = GetColor(c_Color9, m_DefaultColors[8].ToArgb());
		}

		/// <summary>
		/// Shared instance read by callers; only the static constructor assigns it.
		/// </summary>
		public static BlameSettings Settings { get; private set; }

		/// <summary>
		/// The attributes feed the property grid: category, display name and description come from
		/// Messages, and ColorType2Editor is the editor. The same pattern repeats for Color2
		/// through Color9.
		/// </summary>
		[LocalizedCategory(typeof(Messages), "Blame")]
		[LocalizedDisplayName(typeof(Messages), "Color1")]
		[LocalizedDescription(typeof(Messages), "BlameColorDescription")]
		[Editor(typeof(ColorType2Editor), typeof(UITypeEditor))]
		public Color Color1
		{
			get { return m_Color1; }
			set
			{
				// Each assignment changes both the cached field and the stored setting. The getter
				// never rereads the setting, so a value written to it by other code would not show
				// up here.
				m_Color1 = value;
				SetColor(c_Color1, value);
			}
		}

		[LocalizedCategory(typeof(Messages), "Blame")]
		[LocalizedDisplayName(typeof(Messages), "Color2")]
		[LocalizedDescription(typeof(Messages), "BlameColorDescription")]
		[Editor(typeof(ColorType2Editor), typeof(UITypeEditor))]
		public Color Color2
		{
			get { return m_Color2; }
			set
			{
				m_Color2 = value;
				SetColor(c_Color2, value);
			}
		}

		[LocalizedCategory(typeof(Messages), "Blame")]
		[LocalizedDisplayName(typeof(Messages), "Color3")]
		[LocalizedDescription(typeof(Messages), "BlameColorDescription")]
		[Editor(typeof(ColorType2Editor), typeof(UITypeEditor))]
		public Color Color3
		{
			get { return m_Color3; }
			set
			{
				m_Color3 = value;
				SetColor(c_Color3, value);
			}
		}

		[LocalizedCategory(typeof(Messages), "Blame")]
		[LocalizedDisplayName(typeof(Messages), "Color4")]
		[LocalizedDescription(typeof(Messages), "BlameColorDescription")]
		[Editor(typeof(ColorType2Editor), typeof(UITypeEditor))]
		public Color Color4
		{
			get { return m_Color4; }
			set
			{
				m_Color4 = value;
				SetColor(c_Color4, value);
			}
		}

		[LocalizedCategory(typeof(Messages), "Blame")]
		[LocalizedDisplayName(typeof(Messages), "Color5")]
		[LocalizedDescription(typeof(Messages), "BlameColorDescription")]
		[Editor(typeof(ColorType2Editor), typeof(UITypeEditor))]
		public Color Color5
		{
			get { return m_Color5; }
			set
			{
				m_Color5 = value;
				SetColor(c_Color5, value);
			}
		}

		[LocalizedCategory(typeof(Messages), "Blame")]
		[LocalizedDisplayName(typeof(Messages), "Color6")]
		[LocalizedDescription(typeof(Messages), "BlameColorDescription")]
		[Editor(typeof(ColorType2Editor), typeof(UITypeEditor))]
		public Color Color6
		{
			get { return m_Color6; }
			set
			{
				m_Color6 = value;
				SetColor(c_Color6, value);
			}
		}

		[LocalizedCategory(typeof(Messages), "Blame")]
		[LocalizedDisplayName(typeof(Messages), "Color7")]
		[LocalizedDescription(typeof(Messages), "BlameColorDescription")]
		[Editor(typeof(ColorType2Editor), typeof(UITypeEditor))]
		public Color Color7
		{
			get { return m_Color7; }
			set
			{
				m_Color7 = value;
				SetColor(c_Color7, value);
			}
		}

		[LocalizedCategory(typeof(Messages), "Blame")]
		[LocalizedDisplayName(typeof(Messages), "Color8")]
		[LocalizedDescription(typeof(Messages), "BlameColorDescription")]
		[Editor(typeof(ColorType2Editor), typeof(UITypeEditor))]
		public Color Color8
		{
			get { return m_Color8; }
			set
			{
				m_Color8 = value;
				SetColor(c_Color8, value);
			}
		}

		[LocalizedCategory(typeof(Messages), "Blame")]
		[LocalizedDisplayName(typeof(Messages), "Color9")]
		[LocalizedDescription(typeof(Messages), "BlameColorDescription")]
		[Editor(typeof(ColorType2Editor), typeof(UITypeEditor))]
		public Color Color9
		{
			get { return m_Color9; }
			set
			{
				m_Color9 = value;
				SetColor(c_Color9, value);
			}
		}

		/// <summary>
		/// Hidden from the property grid because it repeats the nine color properties. A new array
		/// is built on each read, in Color1 to Color9 order, so callers that change its entries do
		/// not alter the settings.
		/// </summary>
		[Browsable(false)]
		public Color[] BlameColors
		{
			get
			{
				return new Color[] { Color1, Color2, Color3, Color4, Color5, Color6, Color7, Color8, Color9 };
			}
		}

		/// <summary>
		/// The stored int is turned back into a Color with its alpha byte kept; the default is the
		/// packed value from m_DefaultColors.
		/// </summary>
		private static Color GetColor(string colorSetting, int defaultColor)
		{
			return Color.FromArgb(ConfigurationHelper.GetUserSetting(colorSetting, defaultColor));
		}

		/// <summary>
		/// Stores the color as one packed 32-bit ARGB int, the same form GetColor reads back.
		/// </summary>
		private void SetColor(string colorSetting, Color color)
		{
			int argb = color.ToArgb();
			ConfigurationHelper.SetUserSetting(colorSetting, argb);
		}

		public void Dispose()
		{
		}
	}
}
