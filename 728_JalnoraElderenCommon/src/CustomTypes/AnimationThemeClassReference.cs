/*
 * Typed list of theme class references for animations; all list behaviour comes from
 * ThemeClassReferenceList, and the subclass exists to carry its own converter.
 */
using System.Collections.Generic;

namespace Jalnora.Elderen.Common.CustomTypes
{

	[System.ComponentModel.TypeConverter(typeof(AnimationThemeClassReferenceConverter))]
	public class AnimationThemeClassReference : ThemeClassReferenceList
	{
		public AnimationThemeClassReference()
		{
		}

		/// <summary>
		/// One class becomes a one-element array routed through the enumerable constructor, so both
		/// public paths reach the base in the same way.
		/// </summary>
		public AnimationThemeClassReference(Jalnora.Elderen.Common.Objects.ThemeClass themeClass) : this(new Jalnora.Elderen.Common.Objects.ThemeClass[] { themeClass })
		{ }

		public AnimationThemeClassReference(IEnumerable<Jalnora.Elderen.Common.Objects.ThemeClass> themeClasses) : base(themeClasses)
		{ }

		internal AnimationThemeClassReference(ThemeClassReference themeClassReference) : base(new ThemeClassReference[] { themeClassReference })
		{ }

		internal AnimationThemeClassReference(IEnumerable<ThemeClassReference> classRefs) : base(classRefs)
		{ }
	}
}
