/*
 * Declares a single call that shows the differences between two strings.
 */
using Jalnora.Architecture.Common.Services;

namespace Jalnora.Architecture.UI.Framework.Services
{
    public interface ITextComparisonService : IGxService
    {
	void ShowDifferences(string textA, string textB);
    }
}
