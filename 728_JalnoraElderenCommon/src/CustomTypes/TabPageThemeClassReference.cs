/*
 * Typed list of theme class references for tab pages, with public constructors for ThemeClass
 * input and internal ones for ThemeClassReference input.
 */
using System.Collections.Generic;
namespace Jalnora.Elderen.Common.CustomTypes
{
	/// <summary>
	/// TypeDescriptor looks up TabPageThemeClassReferenceConverter for this type whenever values of
	/// it are converted through the component model.
	/// </summary>
	[System.ComponentModel.TypeConverter(typeof(TabPageThemeClassReferenceConverter))]
	public class TabPageThemeClassReference : ThemeClassReferenceList
	{
		public TabPageThemeClassReference()
		{
		}

		public TabPageThemeClassReference(Jalnora.Elderen.Common.Objects.ThemeClass themeClass) : this(new Jalnora.Elderen.Common.Objects.ThemeClass[] { themeClass })
		{
		}

		public TabPageThemeClassReference(IEnumerable<Jalnora.Elderen.Common.Objects.ThemeClass> themeClasses) : base(themeClasses)
		{
		}

		internal TabPageThemeClassReference(ThemeClassReference themeClassReference) : base(new ThemeClassReference[] { themeClassReference })
		{
		}

		internal TabPageThemeClassReference(IEnumerable<ThemeClassReference> classRefs) : base(classRefs)
		{
		}
	}
}
