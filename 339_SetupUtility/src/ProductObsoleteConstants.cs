/// <summary>
/// Holds two compile-time boolean constants: the first is false and the second is true.
/// </summary>
internal class ProductObsoleteConstants
{
        public const bool OBSOLETE_FROM_18 = false;
        public const bool OBSOLETE_FROM_18_ERROR = true;
}
