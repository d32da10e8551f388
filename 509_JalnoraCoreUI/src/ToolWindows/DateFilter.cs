/*
 * Enumerates four internal date filter modes, with None as the zero default.
 */
namespace Jalnora.Core.UI.ToolWindows
{
	internal enum DateFilter
	{
		None,
		AfterDate,
		AfterSpecification,
		AfterConsolidation
	}
}
