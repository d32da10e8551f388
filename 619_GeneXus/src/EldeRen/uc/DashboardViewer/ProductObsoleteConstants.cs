using System;

namespace EldeRen.uc.DashboardViewer
{
	/// <summary>
	/// This constants class allows changing <c>Obsolete</c> attribute value to manage multiple develop series methods collisions.
	/// </summary>
	internal class ProductObsoleteConstants
	{
		/// <summary>
		/// Used to set obsolete methods as warnings.
		/// </summary>
		public const bool OBSOLETE_FROM_18 = false;
		/// <summary>
		/// Used to set obsolete methods as errors.
		/// </summary>
		public const bool OBSOLETE_FROM_18_ERROR = true;
	}
}
