using System;

namespace Jalnora.Common.Helpers.Devices
{
	/// <summary>
	/// The folder to create on the device is already there.
	/// </summary>
	public class GxDirectoryExistsException : Exception
	{
	}
}
