using System;

namespace Jalnora.Common.Helpers.Devices
{
	/// <summary>
	/// The file asked for is not on the device.
	/// </summary>
	public class GxNoSuchFileException : Exception
	{
	}
}
