/*
 * Allows a comparison only when both objects are PatternSettings with the same definition object,
 * compared by reference, and then has every part type compared.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Architecture.Common.Services.Comparer;
using System;

namespace Jalnora.Packages.Patterns.Comparer
{
	internal class SettingsComparerObjectHelper : IComparerObjectHelper
	{
		public bool ShouldCompareObjects(KBObject left, KBObject right)
		{
			return left is PatternSettings && right is PatternSettings &&
					((PatternSettings)left).Definition == ((PatternSettings)right).Definition;
		}

		public bool ShouldComparePart(Guid partType)
		{
			return true;
		}
	}
}
