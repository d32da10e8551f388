// This class is very important. It must live in the root namespace.
// Change values before a Release.
class ProductObsoleteConstants
{
	/// <summary>
	/// Values are constants, so they are copied into any assembly that uses them at compile time;
	/// changing them needs a rebuild of those assemblies.
	/// </summary>
	public const bool OBSOLETE_FROM_18 = false;
	public const bool OBSOLETE_FROM_18_ERROR = true;

}
