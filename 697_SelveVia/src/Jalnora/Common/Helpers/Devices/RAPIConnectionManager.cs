/*
 * Declares connect-related callback delegate types, a device-type enumeration with explicit values
 * 1 to 3, and a sequential, 4-byte-packed process information struct for interop.
 */
using System;
using System.Runtime.InteropServices;
using SelveVia;

namespace Jalnora.Common.Helpers.Devices
{
	public delegate void RAPIAsynchronousConnectTimeoutHandler();
	public delegate void RAPIConnectedHandler();

	public enum DEVICE_TYPE
	{
		PHONE_2005 = 1,
		PPC_2005 = 2,
		PPC_2003 = 3
	}

	[StructLayout(LayoutKind.Sequential, Pack = 4)]
	internal struct PROCESS_INFO
	{
		public IntPtr hProcess;
		public IntPtr hThread;
		public int dwProcessID;
		public int dwThreadID;
	}

}
