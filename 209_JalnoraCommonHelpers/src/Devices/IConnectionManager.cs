/*
 * Declares the operations a connection manager offers for devices: listing them by DEVICE_TYPE,
 * connecting one, starting processes and ending them or reading their exit codes, creating
 * directories and reading file info, sending, receiving, comparing and removing files, and reading
 * registry keys.
 */
namespace Jalnora.Common.Helpers.Devices
{
	public interface IConnectionManager
	{
		DeviceList GetDeviceList(DEVICE_TYPE type);

		void TerminateProcess(uint handle);

		bool GetProcessExitCode(int handle, out int code);
		uint StartProcess(string Target, string Arguments);

		void CreateDirectory(string DestinationDir);
		void GetFileInfo(string DestinationDir, out System.IO.FileAttributes fileAttributes, out ulong l);
		bool ConnectDevice(Device idevice);
		void SendFile(string file, string fullDestFile);
		bool NewerFile(string file, string fullDestFile);
		void ReceiveFile(string deviceFile, string desktopFile);
		void RemoveFile(string deviceFile);
		string ReadRegKey(string key, object idevice);
	}
}
