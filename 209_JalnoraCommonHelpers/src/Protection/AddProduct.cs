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
		LicenseInformation = 8,
		/// <summary>
		/// The new product of an upgrade: its site code.
		/// </summary>
		DefaultProduct = SiteCode,
		/// <summary>
		/// The legacy product of an upgrade: its upgrade code.
		/// </summary>
		LegacyProduct = UpgradeCode,
		/// <summary>
		/// The only product of an uninstall report: its uninstall code.
		/// </summary>
		OnlyProduct = Uninstall
	}
}
