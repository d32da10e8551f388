using System;

namespace Jalnora.Common.Helpers.Protection
{
	/// <summary>
	/// Flags used for the license key masks.
	/// </summary>
	[Flags()]
	public enum KeyFlags : byte
	{
		/// <summary>
		/// Nominal.
		/// </summary>
		Nominal = 0x80,
		/// <summary>
		/// Nominal change allowed.
		/// </summary>
		Nominal_ChangeAllowed = 0x40,
		/// <summary>
		/// Upgrage.
		/// </summary>
		Upgrade = 0x20,
		/// <summary>
		/// Mixed.
		/// </summary>
		Mixed = 0x10,
		/// <summary>
		/// Renewable.
		/// </summary>
		Renewable = 0x08
	}
}
