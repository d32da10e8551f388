/*
 * Adds member queries narrowed by an exact member name or by a starting prefix, plus a SupportSeek
 * method.
 */
using System.Collections.Generic;

namespace Jalnora.Architecture.Datatypes
{
    public interface ITypedObjectInfo2
    {
        IEnumerable<IMemberInfo> GetMemberInfo(PEMType type, PEMModifier modifier, PEMFlags flags, string memberName);
        bool SupportSeek();
        IEnumerable<IMemberInfo> GetPEMsByType(PEMType type, PEMModifier modifier, PEMFlags flags, string startingWith);
    }
}
