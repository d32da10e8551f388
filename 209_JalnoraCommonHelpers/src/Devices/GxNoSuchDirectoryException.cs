using System;

namespace Jalnora.Common.Helpers.Devices
{
	/// <summary>
	/// The directory asked for is not on the device.
	/// </summary>
	public class GxNoSuchDirectoryException : Exception
	{
	}
}
