/*
 * Two compile-time boolean constants, usable where C# requires constant expressions, such as
 * attribute arguments.
 */
namespace Jalnora.Architecture.Language
{
    internal class ProductObsoleteConstants
    {
        public const bool OBSOLETE_FROM_18 = false;
        public const bool OBSOLETE_FROM_18_ERROR = true;
    }
}
