/// <summary>
/// Both flags are const, so their values are compiled into every piece of code that reads them.
/// </summary>
internal class ProductObsoleteConstants
{
  public const bool OBSOLETE_FROM_18 = false;
  public const bool OBSOLETE_FROM_18_ERROR = true;
}
