/*
 * Marks where a theme style sits inside its object part. Its display text is formatted once, at
 * construction, from the object's full name, the part description and the style name, so later
 * renames don't change ToString.
 */
using Jalnora.Architecture.Common.Location;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Resources;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.Objects.Themes
{
	public class ThemeStylePosition : KBObjectPosition
	{
		private ThemeStyle m_ThemeStyle;
		private string m_Positionstring;
		public ThemeStylePosition(ThemeStyle themeStyle)
			: base((KBObjectPart)themeStyle.Part)
		{
			m_ThemeStyle = themeStyle;
			m_Positionstring = Messages.FormatThemeStylePosition(themeStyle.Part.KBObject.GetFullName(), themeStyle.Part.TypeDescriptor.Description, themeStyle.Name);
		}

		public ThemeStyle ThemeStyle
		{
			get { return m_ThemeStyle; }
		}

		public override string ToString()
		{
			return m_Positionstring;
		}
	}
}
