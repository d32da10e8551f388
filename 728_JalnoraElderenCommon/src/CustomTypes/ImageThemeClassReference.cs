/*
 * List of theme class references for images; its constructors forward to ThemeClassReferenceList,
 * and the attribute ties it to ImageThemeClassReferenceConverter.
 */
using System.Collections.Generic;

namespace Jalnora.Elderen.Common.CustomTypes
{

	[System.ComponentModel.TypeConverter(typeof(ImageThemeClassReferenceConverter))]
	public class ImageThemeClassReference : ThemeClassReferenceList
	{
		public ImageThemeClassReference()
		{
		}

		/// <summary>
		/// The single ThemeClass is not checked here; it goes into a one-element array and reaches
		/// the base unchanged.
		/// </summary>
		public ImageThemeClassReference(Jalnora.Elderen.Common.Objects.ThemeClass themeClass) : this(new Jalnora.Elderen.Common.Objects.ThemeClass[] { themeClass })
		{ }

		public ImageThemeClassReference(IEnumerable<Jalnora.Elderen.Common.Objects.ThemeClass> themeClasses) : base(themeClasses)
		{ }

		internal ImageThemeClassReference(ThemeClassReference themeClassReference) : base(new ThemeClassReference[] { themeClassReference })
		{ }

		internal ImageThemeClassReference(IEnumerable<ThemeClassReference> classRefs) : base(classRefs)
		{ }
	}
}
