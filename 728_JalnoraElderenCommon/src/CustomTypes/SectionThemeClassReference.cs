/*
 * Theme class reference list for sections, differing from its base only in its type and the
 * converter that the attribute registers.
 */
using System.Collections.Generic;
namespace Jalnora.Elderen.Common.CustomTypes
{
	[System.ComponentModel.TypeConverter(typeof(SectionThemeClassReferenceConverter))]
	public class SectionThemeClassReference : ThemeClassReferenceList
	{
		public SectionThemeClassReference()
		{
		}

		/// <summary>
		/// Example: passing one ThemeClass gives a base constructed from an array whose length is
		/// 1.
		/// </summary>
		public SectionThemeClassReference(Jalnora.Elderen.Common.Objects.ThemeClass themeClass) : this(new Jalnora.Elderen.Common.Objects.ThemeClass[] { themeClass })
		{ }

		public SectionThemeClassReference(IEnumerable<Jalnora.Elderen.Common.Objects.ThemeClass> themeClasses) : base(themeClasses)
		{ }

		internal SectionThemeClassReference(ThemeClassReference themeClassReference) : base(new ThemeClassReference[] { themeClassReference })
		{ }

		internal SectionThemeClassReference(IEnumerable<ThemeClassReference> classRefs) : base(classRefs)
		{ }
	}
}
