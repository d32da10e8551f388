using System;
using System.Collections.Generic;

using Jalnora.Common.Collections;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.Objects.Themes
{
	public class ThemeResponsiveRuleCollection : BaseCollection<ThemeResponsiveRule>, IEnumerable<ThemeResponsiveRule>
	{
		/// <summary>
		/// Example: "#main:hover" becomes "__main_hover". Throws on a null name.
		/// </summary>
		public static string GetRuleName(string name)
		{
			//I need a transformation in order to replace the ID '#' character.
			return name.Replace("#", "__").Replace(":", "_");
		}
	}
}
