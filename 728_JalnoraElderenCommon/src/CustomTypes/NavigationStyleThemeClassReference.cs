/*
 * Navigation style theme class reference list with no members of its own beyond constructors that
 * map ThemeClass or ThemeClassReference input onto ThemeClassReferenceList.
 */
using System.Collections.Generic;

namespace Jalnora.Elderen.Common.CustomTypes
{
	[System.ComponentModel.TypeConverter(typeof(NavigationStyleThemeClassReferenceConverter))]
	public class NavigationStyleThemeClassReference : ThemeClassReferenceList
	{
		public NavigationStyleThemeClassReference()
		{
		}


		public NavigationStyleThemeClassReference(Jalnora.Elderen.Common.Objects.ThemeClass themeClass) : this(new Jalnora.Elderen.Common.Objects.ThemeClass[] { themeClass })
		{ }

		public NavigationStyleThemeClassReference(IEnumerable<Jalnora.Elderen.Common.Objects.ThemeClass> themeClasses) : base(themeClasses)
		{ }

		/// <summary>
		/// Internal, so only this assembly can build the list from raw references; public callers
		/// pass ThemeClass objects.
		/// </summary>
		internal NavigationStyleThemeClassReference(ThemeClassReference themeClassReference) : base(new ThemeClassReference[] { themeClassReference })
		{ }

		internal NavigationStyleThemeClassReference(IEnumerable<ThemeClassReference> classRefs) : base(classRefs)
		{ }
	}

}
