namespace Jalnora.Wiki.UI.Common
{
	/// <summary>
	/// For deprecated functionality in Genexus. All constants should always be set.
	/// </summary>
	internal class ProductObsoleteConstants
	{
		/// <summary>
		/// OBSOLETE_FROM_18, is the year the feature became obsolete.
		/// After the code  using them should be removed.
		/// </summary>
		public const bool OBSOLETE_FROM_18 = false;

		/// <summary>
		/// OBSOLETE_FROM_18_ERROR, will show a non suppressible compile error and also must be removed after the year have past
		/// </summary>
		public const bool OBSOLETE_FROM_18_ERROR = true;
	}
}
