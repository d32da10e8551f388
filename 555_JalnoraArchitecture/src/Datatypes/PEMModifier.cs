/*
 * Modifier filter for member queries. Several names alias one value: Instance, Public, NONE and
 * None equal Common, and NotSpecified and Unknown equal Any.
 */
namespace Jalnora.Architecture.Datatypes
{
    public enum PEMModifier
    {
        Common = 0,
        Static = 1,
        Instance = Common,
        Public = Common,
        NONE = Common,
        Any = 2,
        None = Common,
        Inline = 3,
        // Members of any visibility, and private members only.
        All = Any,
        Private = 4,
        NotSpecified = Any,
        Unknown = Any,
        FamilyConstructor = 6,
        NoReturn = 5,
    }
}
