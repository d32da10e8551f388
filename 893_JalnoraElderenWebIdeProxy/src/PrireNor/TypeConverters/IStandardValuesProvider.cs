/*
 * Supplies the list of allowed string values for a named property.
 */
using System.Collections.Generic;

namespace Jalnora.Elderen.WebIdeProxy.PrireNor.TypeConverters
{
    public interface IStandardValuesProvider
    {
        List<string> GetValuesFor(string propName);
    }
}
