/// <summary>
/// Four compile-time boolean flags; because they are const, their values are copied into any code
/// that references them when it is built.
/// </summary>
internal class ProductObsoleteConstants
{
   public const bool OBSOLETE_FROM_1 = true;
   public const bool OBSOLETE_FROM_10 = false;
   public const bool OBSOLETE_FROM_11 = false;
   public const bool OBSOLETE_FROM_11_ERROR = true;
}
