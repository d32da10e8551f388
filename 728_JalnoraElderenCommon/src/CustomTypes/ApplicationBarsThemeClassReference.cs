/*
 * Holds theme class references for application bars and adds only constructors on top of
 * ThemeClassReferenceList.
 */
using System.Collections.Generic;
namespace Jalnora.Elderen.Common.CustomTypes
{
	/// <summary>
	/// Callers that go through TypeDescriptor, such as designers and property grids, resolve
	/// conversions of this type through ApplicationBarsThemeClassReferenceConverter.
	/// </summary>
	[System.ComponentModel.TypeConverter(typeof(ApplicationBarsThemeClassReferenceConverter))]
	public class ApplicationBarsThemeClassReference : ThemeClassReferenceList
	{
		public ApplicationBarsThemeClassReference()
		{
		}


		public ApplicationBarsThemeClassReference(Jalnora.Elderen.Common.Objects.ThemeClass themeClass) : this(new Jalnora.Elderen.Common.Objects.ThemeClass[] { themeClass })
		{ }

		public ApplicationBarsThemeClassReference(IEnumerable<Jalnora.Elderen.Common.Objects.ThemeClass> themeClasses) : base(themeClasses)
		{ }

		/// <summary>
		/// Internal overload for code that already holds a reference rather than a ThemeClass; it
		/// wraps that reference in a one-item array.
		/// </summary>
		internal ApplicationBarsThemeClassReference(ThemeClassReference themeClassReference) : base(new ThemeClassReference[] { themeClassReference })
		{ }

		internal ApplicationBarsThemeClassReference(IEnumerable<ThemeClassReference> classRefs) : base(classRefs)
		{ }
	}
}
