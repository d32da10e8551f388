/*
 * Pairs a base type descriptor with a member descriptor; both are settable.
 */
using Jalnora.Architecture.Datatypes;

namespace Jalnora.Architecture.Language
{
    public interface IPEMInfo
    {
        ITypedObjectInfo Base { get; set; }
        IMemberInfo Member { get; set; }
    }
}
