using System;

namespace Jalnora.Common.Helpers.Protection
{
	/// <summary>
	/// Products to add.
	/// </summary>
	[Flags()]
	public enum AddProduct
	{
		/// <summary>
		/// None.
		/// </summary>
		None = 0,
		/// <summary>
		/// Site code.
		/// </summary>
		SiteCode = 1,
		/// <summary>
		/// Upgrade code.
		/// </summary>
		UpgradeCode = 2,
		/// <summary>
		/// Uninstall.
		/// </summary>
		Uninstall = 4,
		/// <summary>
		/// Licence information (ids and status only).
		/// </summary>
		LicenseInformation = 8
	}
}
