using System;

namespace Jalnora.Elderen.Common.Types
{
    /// <summary>
    /// Each value is a single bit, so values can be combined and tested with bitwise operations.
    /// </summary>
    [Flags]
    public enum ObjectBaseTypeValue
    {
        None = 0,
        Basic = (1 << 0),
        Extended = (1 << 1),
        Domain = (1 << 2),
        Structured = (1 << 3),
        StructuredLevel = (1 << 4),
        BusinessComponent = (1 << 5),
        GenericType = (1 << 6),    // Collection, Array
        ExternalObject = (1 << 7),
        NoneType = (1 << 8),
        // The bases of programs, external classes and object references; not in All.
        Program = (1 << 9),
        ExternalClass = (1 << 10),
        GXObject = (1 << 11),
        // The base of types resolved by their object (627's RelevantData); not in All.
        Resolver = (1 << 12),
        /// <summary>
        /// Equals 511 (0x1FF), all nine bits. None, which is 0, is not part of it.
        /// </summary>
        All = (Basic | Extended | Domain | Structured | StructuredLevel | BusinessComponent | GenericType | ExternalObject | NoneType),
        // The names the UI's type pickers give the data type categories (see DefaultCategories):
        // a structured data type, a collection, a transaction's level, a domain.
        StructuredComplex = (Structured | StructuredLevel | BusinessComponent),
        StructuredCollection = GenericType,
        StructuredTransaction = StructuredLevel,
        Name = Domain,
        // Written from its caller (691's QueryParameter): a query parameter's type is a basic
        // type or is based on an attribute or a domain.
        BasedOn = (Basic | Extended | Domain)
    }
}
