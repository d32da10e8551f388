/*
 * Groups the overloads of one named method. Each query takes an overload index, and GetSignature
 * also needs the KBModel.
 */
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Architecture.Datatypes
{
    public interface IOverloadMethodInfo : IBaseInfo
    {
        int OverloadCount { get; }
        int GetParameterCount(int methodIndex);
        IEnumerable<IParameterInfo> GetParameters(int methodIndex);
        string GetSignature(KBModel model, int methodIndex);
        IMethodInfo GetDefinition(int methodIndex);
    }
}
