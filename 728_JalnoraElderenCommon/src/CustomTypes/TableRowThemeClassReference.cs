/*
 * Table row variant of ThemeClassReferenceList whose constructors accept ThemeClass or
 * ThemeClassReference values, either singly or as sequences.
 */
using System.Collections.Generic;
namespace Jalnora.Elderen.Common.CustomTypes
{
	[System.ComponentModel.TypeConverter(typeof(TableRowThemeClassReferenceConverter))]
	public class TableRowThemeClassReference : ThemeClassReferenceList
	{
		public TableRowThemeClassReference()
		{
		}

		public TableRowThemeClassReference(Jalnora.Elderen.Common.Objects.ThemeClass themeClass) : this(new Jalnora.Elderen.Common.Objects.ThemeClass[] { themeClass })
		{}

		/// <summary>
		/// Main public path: the single-class overload also ends here before the base receives the
		/// sequence.
		/// </summary>
		public TableRowThemeClassReference(IEnumerable<Jalnora.Elderen.Common.Objects.ThemeClass> themeClasses) : base(themeClasses)
		{}

		internal TableRowThemeClassReference(ThemeClassReference themeClassReference) : base(new ThemeClassReference[] { themeClassReference })
		{}

		internal TableRowThemeClassReference(IEnumerable<ThemeClassReference> classRefs) : base(classRefs)
		{}
	}

}
