using System;

namespace Jalnora.Common.Helpers.Protection
{
	/// <summary>
	/// Licence states a licence query asks the protection library for.
	/// </summary>
	public enum LICENSE_STATE : byte
	{
		/// <summary>
		/// The licences of the products asked together with the compatible licences that cover them.
		/// </summary>
		EXTENDED = 1
	}
}
