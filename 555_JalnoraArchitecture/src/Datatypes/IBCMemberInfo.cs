/*
 * Declares a member that exposes an integer attribute identifier.
 */
namespace Jalnora.Architecture.Datatypes
{
    public interface IBCMemberInfo
    {
        int AttributeId { get; }
    }
}
