using System;

namespace Jalnora.Common.Helpers.IO
{
	/// <summary>
	/// Types of shares.
	/// </summary>
	[Flags()]
	public enum ShareType
	{
		/// <summary>
		/// Disk drive.
		/// </summary>
		Disk = 0x0,
		/// <summary>
		/// Printer queue.
		/// </summary>
		Printer = 0x1,
		/// <summary>
		/// Communications device.
		/// </summary>
		Device = 0x2,
		/// <summary>
		/// Interprocess communications (IPC).
		/// </summary>
		IPC = 0x3,
		/// <summary>
		/// Administrative share.
		/// </summary>
		Special = unchecked((int)0x80000000)
	}
}
