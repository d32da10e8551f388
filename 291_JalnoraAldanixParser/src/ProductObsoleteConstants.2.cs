namespace Jalnora.Aldanix.Parser
{
	internal class ProductObsoleteConstants
	{
		/// <summary>
		/// Both flags are compile-time constants, so code reading them gets the values fixed at
		/// build time.
		/// </summary>
		public const bool OBSOLETE_FROM_18 = false;
		public const bool OBSOLETE_FROM_18_ERROR = true;
	}
}
