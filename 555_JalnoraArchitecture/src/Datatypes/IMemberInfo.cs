/*
 * Describes a member by its kind, type descriptor, type name, signature text and status flags.
 */
using Jalnora.Architecture.Language;

namespace Jalnora.Architecture.Datatypes
{
    public interface IMemberInfo : IBaseInfo
    {
        PEMType PEMType { get; }
        ITypedObjectInfo Type { get; }
        string TypeName { get; }
        string Signature { get; }
        MemberStatus Status { get; }
    }
}
