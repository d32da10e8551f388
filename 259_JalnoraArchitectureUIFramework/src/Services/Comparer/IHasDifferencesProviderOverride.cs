/*
 * Declares a single HasDifferences check, with the same signature IComparerPartFrame carries.
 */
using System.Collections.Generic;

namespace Jalnora.Architecture.UI.Framework.Services.Comparer
{
    public interface IHasDifferencesProviderOverride
    {
        bool HasDifferences();
    }
}
