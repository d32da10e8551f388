/// <summary>
/// Compile-time boolean constants named by version threshold; two are true and two false.
/// </summary>
internal class ProductObsoleteConstants  
{
    public const bool OBSOLETE_FROM_1 = true;
    public const bool OBSOLETE_FROM_10 = false;
	public const bool OBSOLETE_FROM_11 = false;
	public const bool OBSOLETE_FROM_11_ERROR = true;
}
