namespace Jalnora.Aldanix.BL
{
	internal class ProductObsoleteConstants
	{
		// Use these constants whenever an [Obsolete] parameter needs to be set according
		// to the preferences to build for next release.
		//
		// Just remove the [Obsolete] attribute or use it in the code without it if
		// we are at the release when it should be obsolete.
		public const bool OBSOLETE_FROM_18 = false;
		/// <summary>
		/// Paired with OBSOLETE_FROM_18 so an [Obsolete] attribute can take both its error flag and
		/// its timing from one place.
		/// </summary>
		public const bool OBSOLETE_FROM_18_ERROR = true;
	}
}
