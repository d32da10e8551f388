using System;
using System.Collections;
using System.IO;
using System.Reflection;

namespace Jalnora.Common.Helpers.Devices
{
	/// <summary>
	/// Late-bound wrapper of the device connection manager COM server of Visual Studio 2005. Every
	/// call is forwarded by name to the server; where it is not registered, construction throws,
	/// and DeviceManager goes on to the next connection tool.
	/// </summary>
	public class ConManClassWrapper
	{
		private const string ConManServerProgId = "ConMan.ConManServer";

		private Type m_ServerType;
		private object m_Server;

		public ConManClassWrapper()
		{
			m_ServerType = Type.GetTypeFromProgID(ConManServerProgId, true);
			m_Server = Activator.CreateInstance(m_ServerType);
		}

		private object Invoke(string method, object[] args, ParameterModifier[] modifiers)
		{
			try
			{
				return m_ServerType.InvokeMember(method, BindingFlags.InvokeMethod, null, m_Server, args, modifiers, null, null);
			}
			catch (TargetInvocationException e)
			{
				// The caller checks the COM error itself (COMException, FileNotFoundException).
				throw e.InnerException;
			}
		}

		private object Invoke(string method, params object[] args)
		{
			return Invoke(method, args, null);
		}

		public IEnumerator EnumeratePlatformObjects(uint lcid)
		{
			return (IEnumerator)Invoke("EnumeratePlatformObjects", lcid);
		}

		public IEnumerator EnumerateDeviceObjects(object platformObject)
		{
			return (IEnumerator)Invoke("EnumerateDeviceObjects", platformObject);
		}

		public IEnumerator EnumeratePropertyObjects(object deviceObject)
		{
			return (IEnumerator)Invoke("EnumeratePropertyObjects", deviceObject);
		}

		public string GetDeviceId(object deviceObject)
		{
			return (string)Invoke("GetDeviceId", deviceObject);
		}

		public string GetDeviceName(object deviceObject)
		{
			return (string)Invoke("GetDeviceName", deviceObject);
		}

		public string GetPropertyId(object propertyObject)
		{
			return (string)Invoke("GetPropertyId", propertyObject);
		}

		public string GetPropertyValue(object propertyObject)
		{
			return (string)Invoke("GetPropertyValue", propertyObject);
		}

		public bool ConnectDevice(object deviceObject)
		{
			return System.Convert.ToBoolean(Invoke("ConnectDevice", deviceObject));
		}

		public uint StartProcess(string target, string arguments)
		{
			return System.Convert.ToUInt32(Invoke("StartProcess", target, arguments));
		}

		public void TerminateProcess(uint handle)
		{
			Invoke("TerminateProcess", handle);
		}

		/// <summary>
		/// Returns [success, exit code], the exit code boxed as uint.
		/// </summary>
		public ArrayList GetProcessExitCode(uint handle)
		{
			ParameterModifier byRef = new ParameterModifier(2);
			byRef[1] = true;
			object[] args = new object[] { handle, (uint)0 };
			bool success = System.Convert.ToBoolean(Invoke("GetProcessExitCode", args, new ParameterModifier[] { byRef }));
			return new ArrayList(new object[] { success, System.Convert.ToUInt32(args[1]) });
		}

		public void CreateDirectory(string directory)
		{
			Invoke("CreateDirectory", directory);
		}

		public FileAttributes GetFileInfo(string file)
		{
			return (FileAttributes)System.Convert.ToUInt32(Invoke("GetFileInfo", file));
		}

		public void SendFile(string desktopFile, string deviceFile)
		{
			Invoke("SendFile", desktopFile, deviceFile);
		}

		public void ReceiveFile(string deviceFile, string desktopFile)
		{
			Invoke("ReceiveFile", deviceFile, desktopFile);
		}

		public void RemoveFile(string deviceFile)
		{
			Invoke("RemoveFile", deviceFile);
		}

		public string RegistryGetValue(uint mainKey, string path, string value)
		{
			return (string)Invoke("RegistryGetValue", mainKey, path, value);
		}
	}
}
