using System.Collections.Generic;

namespace Jalnora.Architecture.Datatypes
{
    /// <summary>
    /// An event member and the parameters its handlers receive.
    /// </summary>
    public interface IEventInfo : IMemberInfo, IBaseInfo
    {
        IEnumerable<IParameterInfo> Parameters { get; }
    }
}
