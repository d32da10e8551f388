/*
 * Popup-specific list of theme class references; the Objects namespace import lets the
 * constructors name ThemeClass directly, and otherwise the class just forwards to
 * ThemeClassReferenceList.
 */
using System.Collections.Generic; 
using Jalnora.Elderen.Common.Objects; 

namespace Jalnora.Elderen.Common.CustomTypes 
{
	[System.ComponentModel.TypeConverter(typeof(PopupThemeClassReferenceConverter))]
	public class PopupThemeClassReference : ThemeClassReferenceList
	{
		public PopupThemeClassReference()
		{
		}

		/// <summary>
		/// Chains to the enumerable overload through a one-item array, so the base sees a sequence
		/// here too.
		/// </summary>
		public PopupThemeClassReference(ThemeClass themeClass) : this(new ThemeClass[] { themeClass })
		{}

		public PopupThemeClassReference(IEnumerable<ThemeClass> themeClasses) : base(themeClasses)
		{}

		internal PopupThemeClassReference(ThemeClassReference themeClassReference) : base(new ThemeClassReference[] { themeClassReference })
		{}

		internal PopupThemeClassReference(IEnumerable<ThemeClassReference> classRefs) : base(classRefs)
		{}
	}

}
