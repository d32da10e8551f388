using System;
using Jalnora.Architecture.Datatypes;

namespace Jalnora.Architecture.Language.Datatypes
{
    /// <summary>
    /// TypeMethodHelper prints Type only when it is non-empty and IParameterInfo.Type is null.
    /// </summary>
    public interface IGxTypedObjectInfo
    {
        string Type { get; }
        ulong Value { get; }

        /// <summary>
        /// Get the allowed values for the type
        /// </summary>
        /// <param name="type">Argument type</param>
        IParameterValueRangeInfo GetRangeForValue(int type);
    }
}
