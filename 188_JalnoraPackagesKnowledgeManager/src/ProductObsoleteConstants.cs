/*
 * Groups two compile-time boolean flags in one internal holder class.
 */
namespace Jalnora.Packages.KnowledgeManager
{
	internal class ProductObsoleteConstants
	{
		/// <summary>
		/// Const values are copied into each use site at compile time.
		/// </summary>
		public const bool OBSOLETE_FROM_18 = false;
		public const bool OBSOLETE_FROM_18_ERROR = true;
	}
}
