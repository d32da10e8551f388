/*
 * Theme class reference list for whole tables; it forwards each constructor argument to
 * ThemeClassReferenceList and registers TableThemeClassReferenceConverter.
 */
using System.Collections.Generic;

namespace Jalnora.Elderen.Common.CustomTypes
{

	/// <summary>
	/// The converter attribute is what sets this type apart from other ThemeClassReferenceList
	/// subclasses during component-model conversion.
	/// </summary>
	[System.ComponentModel.TypeConverter(typeof(TableThemeClassReferenceConverter))]
	public class TableThemeClassReference : ThemeClassReferenceList
	{
		public TableThemeClassReference()
		{
		}

		public TableThemeClassReference(Jalnora.Elderen.Common.Objects.ThemeClass themeClass) : this(new Jalnora.Elderen.Common.Objects.ThemeClass[] { themeClass })
		{ }

		public TableThemeClassReference(IEnumerable<Jalnora.Elderen.Common.Objects.ThemeClass> themeClasses) : base(themeClasses)
		{ }

		internal TableThemeClassReference(ThemeClassReference themeClassReference) : base(new ThemeClassReference[] { themeClassReference })
		{ }

		internal TableThemeClassReference(IEnumerable<ThemeClassReference> classRefs) : base(classRefs)
		{ }
	}

}
