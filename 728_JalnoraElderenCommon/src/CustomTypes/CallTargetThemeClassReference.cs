/*
 * Typed collection of theme class references for call targets, built entirely on
 * ThemeClassReferenceList with a dedicated type converter.
 */
using System.Collections.Generic;
namespace Jalnora.Elderen.Common.CustomTypes
{
	[System.ComponentModel.TypeConverter(typeof(CallTargetThemeClassReferenceConverter))]
	public class CallTargetThemeClassReference : ThemeClassReferenceList
	{
		/// <summary>
		/// A parameterless constructor keeps the type creatable without arguments; its contents are
		/// then left to the base defaults.
		/// </summary>
		public CallTargetThemeClassReference()
		{
		}

		public CallTargetThemeClassReference(Jalnora.Elderen.Common.Objects.ThemeClass themeClass) : this(new Jalnora.Elderen.Common.Objects.ThemeClass[] { themeClass })
		{ }

		public CallTargetThemeClassReference(IEnumerable<Jalnora.Elderen.Common.Objects.ThemeClass> themeClasses) : base(themeClasses)
		{ }

		internal CallTargetThemeClassReference(ThemeClassReference themeClassReference) : base(new ThemeClassReference[] { themeClassReference })
		{ }

		internal CallTargetThemeClassReference(IEnumerable<ThemeClassReference> classRefs) : base(classRefs)
		{ }
	}
}
