/*
 * Button-specific theme class reference list; its constructors take either ThemeClass objects or
 * existing ThemeClassReference values and hand them to ThemeClassReferenceList.
 */
using System.Collections.Generic;

namespace Jalnora.Elderen.Common.CustomTypes
{

	[System.ComponentModel.TypeConverter(typeof(ButtonThemeClassReferenceConverter))]
	public class ButtonThemeClassReference : ThemeClassReferenceList
	{
		public ButtonThemeClassReference()
		{
		}


		public ButtonThemeClassReference(Jalnora.Elderen.Common.Objects.ThemeClass themeClass) : this(new Jalnora.Elderen.Common.Objects.ThemeClass[] { themeClass })
		{ }

		public ButtonThemeClassReference(IEnumerable<Jalnora.Elderen.Common.Objects.ThemeClass> themeClasses) : base(themeClasses)
		{ }

		/// <summary>
		/// Wrapping the reference in an array lets the single-reference case reuse the base
		/// enumerable constructor.
		/// </summary>
		internal ButtonThemeClassReference(ThemeClassReference themeClassReference) : base(new ThemeClassReference[] { themeClassReference })
		{ }

		internal ButtonThemeClassReference(IEnumerable<ThemeClassReference> classRefs) : base(classRefs)
		{ }
	}

}
