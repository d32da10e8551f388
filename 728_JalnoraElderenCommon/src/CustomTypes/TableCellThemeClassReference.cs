/*
 * List of theme class references for table cells, set apart from the other reference lists only by
 * its type and TableCellThemeClassReferenceConverter.
 */
using System.Collections.Generic;

namespace Jalnora.Elderen.Common.CustomTypes
{

	[System.ComponentModel.TypeConverter(typeof(TableCellThemeClassReferenceConverter))]
	public class TableCellThemeClassReference : ThemeClassReferenceList
	{
		public TableCellThemeClassReference()
		{
		}

		public TableCellThemeClassReference(Jalnora.Elderen.Common.Objects.ThemeClass themeClass) : this(new Jalnora.Elderen.Common.Objects.ThemeClass[] { themeClass })
		{ }

		public TableCellThemeClassReference(IEnumerable<Jalnora.Elderen.Common.Objects.ThemeClass> themeClasses) : base(themeClasses)
		{ }

		internal TableCellThemeClassReference(ThemeClassReference themeClassReference) : base(new ThemeClassReference[] { themeClassReference })
		{ }

		/// <summary>
		/// Passes a sequence of existing references straight to the base; nothing here rejects an
		/// empty sequence, so any limits are left to ThemeClassReferenceList.
		/// </summary>
		internal TableCellThemeClassReference(IEnumerable<ThemeClassReference> classRefs) : base(classRefs)
		{ }
	}

}
