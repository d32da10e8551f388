/*
 * Device is a plain record of one target plus forwarding methods that send every file, process,
 * directory and registry operation to the IConnectionManager that created it. DeviceManager picks
 * that manager by trying ConnMan2005, then ConnMan2008, then ConnManRAPI, recording in static
 * flags which fallbacks were needed.
 */
using System;
using System.IO;
using Microsoft.Win32;
using Jalnora.Common;


namespace Jalnora.Common.Helpers.Devices
{
	/// <summary>
	/// Summary description for Device.
	/// </summary>
	public class Device
	{

		public string TransportSettingsName = null;

		public string	Id = null;
		public bool IsEmulator = false;
		public string Name = null;
		public string RemoteConManClientFile;
		public string RemoteConManClientPath;

		public IConnectionManager ConnMan;
		/// <summary>
		/// Native device or emulator object set by the manager during enumeration; passed back to
		/// it when connecting and reading registry keys.
		/// </summary>
		public object IDevice;

		public string OSVersion = "";
		public string CPUName;
		public bool IsSmartPhone;

		public Device(string id, string name, IConnectionManager connman)
		{
			Id = id;
			Name = name;
			ConnMan = connman;

			// Case-insensitive substring test on the name; for example "My Smartphone Emulator"
			// sets it.
			IsSmartPhone = name.ToLower().IndexOf("smartphone")>=0;
		}

		public void SendFile(string file, string fullDestFile)
		{
			ConnMan.SendFile(file,fullDestFile);
		}

		public bool NewerFile(string file, string fullDestFile)
		{
			return ConnMan.NewerFile(file,fullDestFile);
		}

		public void ReceiveFile(string deviceFile, string desktopFile)
		{
			ConnMan.ReceiveFile(deviceFile,desktopFile);
		}

		public void RemoveFile(string deviceFile)
		{
			ConnMan.RemoveFile(deviceFile);
		}

		public bool FileExists(string DestinationDir)
		{
			try
			{
				System.IO.FileAttributes fileAttributes;
				ulong l;
				ConnMan.GetFileInfo(DestinationDir, out fileAttributes, out l);
				// Zero attributes, or any exception from the manager, count as a missing file.
				return (uint)fileAttributes != 0;
			}
			catch
			{
				return false;
			}			
		}
		public void GetFileInfo(string DestinationDir, out System.IO.FileAttributes fileAttributes, out ulong l)
		{
			ConnMan.GetFileInfo(DestinationDir, out fileAttributes, out l);
		}

		public bool Connect()
		{
			return ConnMan.ConnectDevice(this);
		}

		public bool GetProcessExitCode(int handle, out int code)
		{			
			return ConnMan.GetProcessExitCode(handle, out code);
		}

		public uint StartProcess(string Target, string Arguments)
		{
			return ConnMan.StartProcess(Target, Arguments);
		}

		public void TerminateProcess(uint handle)
		{
			ConnMan.TerminateProcess(handle);
		}

		public void CreateDirectory(string DestinationDir)
		{
			ConnMan.CreateDirectory(DestinationDir);
		}

		public string ReadRegKey(string key)
		{
			return ConnMan.ReadRegKey(key, IDevice);
		}
	}

	public class DeviceManager
	{		
		/// <summary>
		/// Only ever cleared in the shown code, so once a fallback clears it, it stays false for
		/// the rest of the process.
		/// </summary>
		private static bool cabSupport = true;
		public static bool CabSupport
		{
			get {return cabSupport;}
		}
		public static bool IsVS2003 = true;

		public static System.Collections.ArrayList GetDeviceList(DEVICE_TYPE type)
		{
			try
			{				
				// Each attempt creates a new manager, and an exception from construction or
				// enumeration moves on to the next one; IsVS2003 is cleared when the 2005 manager
				// fails, CabSupport when the 2008 one fails as well.
				return new ConnMan2005().GetDeviceList(type);
			}
			catch (System.Exception)
			{
				IsVS2003 = false;
				try
				{					
					return new ConnMan2008().GetDeviceList(type);
				}
				catch (System.Exception)
				{
					cabSupport = false;
					return new ConnManRAPI().GetDeviceList(type);
				}
			}			
		}

		public static Device GetDevice(string deviceId, DEVICE_TYPE type)
		{
			try
			{				
				// Uses the same fallback order and flag updates as GetDeviceList.
				return new ConnMan2005().GetDevice(deviceId, type);
			}
			catch(System.Exception)
			{
				IsVS2003 = false;
				try
				{
					return new ConnMan2008().GetDevice(deviceId, type);
				}
				catch (System.Exception)
				{
					cabSupport = false;
					return new ConnManRAPI().GetDevice(deviceId, type);
				}							
			}
		}
	}
}
