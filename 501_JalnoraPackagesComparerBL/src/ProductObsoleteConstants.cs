/// <summary>
/// Const flags are compiled into readers, so changing one means rebuilding them.
/// </summary>
internal class ProductObsoleteConstants
{
	/// <summary>
	///This is to mark from which build that the property should be replaced.In this case from Ev2 Version 18
	/// </summary>
	public const bool OBSOLETE_FROM_18 = false;
	/// <summary>
	///This is to mark from which build that the property should be replaced with an error in this case from Ev2 Version 18
	/// </summary>
	public const bool OBSOLETE_FROM_18_ERROR = true;
}
