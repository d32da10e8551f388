/*
 * Bit flags combinable with OR; None, zero, means no flag set.
 */
using System;

namespace GXflow.Protection.DCOM
{
	[Flags]
	public enum AddProduct
	{
		None = 0,
		SiteCode = 0x1,
		UpgradeCode = 0x2,
		Uninstall = 0x4
	}
}
