namespace Jalnora.ReportEditor
{
    class ProductObsoleteConstants
    {
		/// <summary>
		/// These are compile-time constants, so changing them needs every assembly that reads them
		/// recompiled.
		/// </summary>
		public const bool OBSOLETE_FROM_18 = false;

		/// <summary>
		/// Set to obsolete errors instead of warnings.
		/// Should be used in APIs to avoid calling obsolete APIs.
		/// Should no be used by consumers that want to call obsolete APIs in non-KB methods.
		/// </summary>
		public const bool OBSOLETE_FROM_18_ERROR = true;
	}
}
