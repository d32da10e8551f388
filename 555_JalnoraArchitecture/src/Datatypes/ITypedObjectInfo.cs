/*
 * Describes a type and its members. Member lists are filtered by PEMType kind and PEMModifier, and
 * optionally by PEMFlags, while GetPEMs takes no filter.
 */
using System.Collections.Generic;

namespace Jalnora.Architecture.Datatypes
{
    public interface ITypedObjectInfo : IBaseInfo
    {
        bool IsBasicType { get; }
        bool IsPublic { get; }
        string TypeId { get; }
        bool HasInfo(PEMType type, PEMModifier modifier);
        IEnumerable<IMemberInfo> GetPEMsByType(PEMType type, PEMModifier modifier);
        IEnumerable<IMemberInfo> GetPEMsByType(PEMType type, PEMModifier modifier, PEMFlags flags);
        IEnumerable<IMemberInfo> GetPEMs();
        object TypedObject { get; }
    }
}
