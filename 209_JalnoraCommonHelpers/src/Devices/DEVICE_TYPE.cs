using System;

namespace Jalnora.Common.Helpers.Devices
{
	/// <summary>
	/// Type of Device currently supported by I/O Operations. (Mainly Mobility)
	/// </summary>
	public enum DEVICE_TYPE
	{
		/// <summary>
		/// Windows CE Phone
		/// </summary>
		PHONE_2005 = 1,

		/// <summary>
		/// Windows CE Pocket PC platform
		/// </summary>
		PPC_2005 = 2,

		/// <summary>
		/// Windows CE version 4.20 PPC SDK. (Only win32 target is available anymore)
		/// </summary>
		PPC_2003 = 3
	}
}
