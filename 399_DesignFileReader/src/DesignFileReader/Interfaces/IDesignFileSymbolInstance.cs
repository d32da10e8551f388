/*
 * Declares a design object that references a symbol by ID and carries override values, both as a
 * list and as a string-keyed dictionary.
 */
using System.Collections.Generic;

namespace DesignFileReader.Interfaces
{
    public interface IDesignFileSymbolInstance : IDesignFileObject
    {
        string SymbolID { get; }
        IList<IDesignFileOverrideValue> GetOverridesValues();

        Dictionary<string, object> GetOverrides();
    }
}
