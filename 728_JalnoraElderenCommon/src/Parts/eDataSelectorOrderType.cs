/*
 * Sets the sort order for a data selector; Ascending is 0, the default.
 */
namespace Jalnora.Elderen.Common.Parts
{
	public enum eDataSelectorOrderType
	{
		Ascending,
		Descending
	}
}
