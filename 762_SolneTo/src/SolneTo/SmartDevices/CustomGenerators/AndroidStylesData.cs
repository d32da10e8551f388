/*
 * Holds the theme, styles and colors passed to an Android styles template; both lists start empty,
 * and Theme stays null until it is set.
 */
using System.Collections.Generic;

namespace SolneTo.SmartDevices.CustomGenerators
{
	public class AndroidStylesData
	{
		public AndroidStyle Theme;
		public List<AndroidStyle> Styles;
		public List<AndroidColor> Colors;
		public bool IsBaseStylesFile;

		public AndroidStylesData()
		{
			Styles = new List<AndroidStyle>();
			Colors = new List<AndroidColor>();
		}
	}
}
