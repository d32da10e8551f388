/*
 * Tab theme class reference list; all list behaviour stays in ThemeClassReferenceList, and this
 * class only adds typed constructors.
 */
using System.Collections.Generic;
using Jalnora.Elderen.Common.Objects;
namespace Jalnora.Elderen.Common.CustomTypes
{
	[System.ComponentModel.TypeConverter(typeof(TabThemeClassReferenceConverter))]
	public class TabThemeClassReference : ThemeClassReferenceList
	{
		public TabThemeClassReference()
		{
		}

		public TabThemeClassReference(ThemeClass themeClass) : this(new ThemeClass[] { themeClass })
		{
		}

		public TabThemeClassReference(IEnumerable<ThemeClass> themeClasses) : base(themeClasses)
		{
		}

		/// <summary>
		/// One existing reference is put in a single-element array so the base receives the same
		/// enumerable form as on the other paths.
		/// </summary>
		internal TabThemeClassReference(ThemeClassReference themeClassReference) : base(new ThemeClassReference[] { themeClassReference })
		{
		}

		internal TabThemeClassReference(IEnumerable<ThemeClassReference> classRefs) : base(classRefs)
		{
		}
	}
}
