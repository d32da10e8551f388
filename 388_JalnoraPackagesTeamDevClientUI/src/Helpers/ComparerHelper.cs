/*
 * Opens the UI comparer on two objects or two comparer items, always with a part option for
 * TableStructurePart added. GetComparerOptions takes the given options, or
 * UIComparerOptions.Default when null, adds an entry keyed by that part type's GUID and returns
 * the same instance, so an options object passed in is itself changed.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Elderen.Common.Parts;

namespace Jalnora.Packages.TeamDevClient.UI.Helpers
{
	internal static class ComparerHelper
	{
		public static void CompareObjects(KBObject left, KBObject right, UIComparerOptions options = null)
		{
			options = GetComparerOptions(options);
			UIServices.Comparer.CompareObjects(left, right, options);
		}

		public static void CompareObjects(ComparerItem left, ComparerItem right, UIComparerOptions options = null)
		{
			options = GetComparerOptions(options);
			UIServices.Comparer.CompareObjects(left, right, options);
		}

		public static UIComparerOptions GetComparerOptions(UIComparerOptions options = null)
		{
			UIComparerOptions result = options ?? UIComparerOptions.Default;
			var tableStructurePartGuid = typeof(TableStructurePart).GUID;
			UIComparePartOptions navDataOptions = new UIComparePartOptions(tableStructurePartGuid, true);
			result.PartOptions.Add(tableStructurePartGuid, navDataOptions);
			return result;
		}
	}
}
