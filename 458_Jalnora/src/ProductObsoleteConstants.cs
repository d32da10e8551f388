internal class ProductObsoleteConstants
{
	/// <summary>
	/// A const bool is folded into every caller at compile time, so changing it has no effect until
	/// dependents are rebuilt.
	/// </summary>
	public const bool OBSOLETE_FROM_18 = false;

	public const bool OBSOLETE_FROM_18_ERROR = true;
}
