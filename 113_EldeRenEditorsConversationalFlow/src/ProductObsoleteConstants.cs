/*
 * Holds two compile-time boolean constants, usable wherever constant expressions are required.
 */
namespace EldeRen.Editors.ConversationalFlowsEditor
{
	internal class ProductObsoleteConstants
	{
		public const bool OBSOLETE_FROM_18 = false;
		public const bool OBSOLETE_FROM_18_ERROR = true;
	}
}
