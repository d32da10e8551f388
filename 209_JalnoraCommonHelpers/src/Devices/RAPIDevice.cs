using System;
using System.Runtime.InteropServices;

namespace Jalnora.Common.Helpers.Devices
{
	/// <summary>
	/// Handles and identifiers of a process started on a device.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack = 4)]
	internal struct PROCESS_INFO
	{
		/// <summary>
		/// Sequential layout with 4-byte packing so the struct can be marshalled to native process
		/// information.
		/// </summary>
		public IntPtr hProcess;
		public IntPtr hThread;
		public int dwProcessID;
		public int dwThreadID;
	}

	#region Delegates
	/// <summary>
	/// Raised when an asynchronous device connection times out.
	/// </summary>
	public delegate void RAPIAsynchronousConnectTimeoutHandler();

	/// <summary>
	/// Raised once the device connection is established.
	/// </summary>
	public delegate void RAPIConnectedHandler();
	#endregion
}
