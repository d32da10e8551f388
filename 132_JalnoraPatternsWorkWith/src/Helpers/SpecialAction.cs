/*
 * Builds the predefined "Search" action for a grid object; its custom code simply runs Refresh.
 */
using Jalnora.Elderen.Common.Objects;

namespace Jalnora.Patterns.WorkWith.Helpers
{
	public static class SpecialAction
	{
		public const string Search = "Search";

		public static ActionElement CreateSearch(IGridObject gridObject)
		{
			ActionElement search = new ActionElement(Search);
			search.Parent = gridObject;
			search.CustomCode = "Refresh";

			// The parent and custom code are already set when these two calls run.
			search.CheckStandardAction();
			search.CreateImplementation();
			return search;
		}
	}
}
