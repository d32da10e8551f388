/*
 * Extends a member description with its parameters and the fewest and most arguments it accepts.
 */
using System.Collections.Generic;

namespace Jalnora.Architecture.Datatypes
{
    public interface IMethodInfo : IMemberInfo, IBaseInfo
    {
        int MinParameterCount { get; }
        int MaxParameterCount { get; }
        IEnumerable<IParameterInfo> Parameters { get; }
    }
}
