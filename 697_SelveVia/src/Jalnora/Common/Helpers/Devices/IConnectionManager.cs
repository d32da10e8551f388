using MGLib;

namespace Jalnora.Common.Helpers.Devices
{
	public interface IConnectionManager
	{
		/// <summary>
		/// Implementations enumerate the devices of one DEVICE_TYPE.
		/// </summary>
		DeviceList GetDeviceList(DEVICE_TYPE type);
		void TerminateProcess(uint handle);
		/// <summary>
		/// False signals the exit code could not be read.
		/// </summary>
		bool GetProcessExitCode(int handle, out int code);														  
		/// <summary>
		/// The returned handle is what TerminateProcess later accepts.
		/// </summary>
		uint StartProcess(string Target, string Arguments);
		void CreateDirectory(string DestinationDir);
		/// <summary>
		/// Reports attributes and size through the out parameters.
		/// </summary>
		void GetFileInfo(string DestinationDir, out System.IO.FileAttributes fileAttributes, out ulong l);
		bool ConnectDevice(Device idevice);							
		//--------------------------DESKTOP->MOBILE-------------------
		/// <summary>
		/// Send file @file to Pocket PC from Desktop, overweriting the existing @fullDestFile on the mobile device
		/// </summary>
		void SendFile(string file, string fullDestFile);

		// @File exists ?
		/// <summary>
		/// @file exists on both Desktop and Mobile. This function decides if Desktop version is newer.
		/// </summary>
		/// <returns><code>true</code> if file on desktop @file is newer, false otherwise</returns>
		bool NewerFile(string file, string fullDestFile);

		//--------------------------MOBILE->DESKTOP-------------------
		/// <summary>
		/// Receive @deviceFile from Pocket PC to Desktop 
		/// </summary>
		/// <param name="deviceFile">File on the device</param>
		/// <param name="desktopFile">File on the desktop</param>
		void ReceiveFile(string deviceFile, string desktopFile);

		//--------------------------Pocket PC---------------------------------
		/// <summary>
		/// Remove file(s) from Device 
		/// </summary>
		/// <param name="deviceFile"></param>
		void RemoveFile(string deviceFile);

		/// <summary>
		/// key is a full registry path; idevice selects the target device.
		/// </summary>
		string ReadRegKey(string key, object idevice);
	}
}
