/*
 * Enumerates Windows Mobile devices through a ConManClassWrapper and forwards file, process,
 * directory and registry calls to it for the IConnectionManager contract. GetDeviceList and
 * GetDevice each create a fresh wrapper and walk platforms, then devices, then properties,
 * applying the same type and name filters. The other methods use whichever wrapper was stored
 * last, so one of those two calls, or the ConnManagerServer setter, must come first. Each
 * enumerator is disposed in a finally block if it implements IDisposable, even when a later step
 * throws.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.IO;


namespace Jalnora.Common.Helpers.Devices
{
	/// <summary>
	/// Summary description for ConnMan2005.
	/// </summary>
	public class ConnMan2005 : IConnectionManager
	{
		/// <summary>
		/// Filled on the first GetDeviceList call; later calls return this same list whatever type
		/// they pass.
		/// </summary>
		public DeviceList m_Devices;

		/// <summary>
		/// Shared by every method below; replaced by GetDeviceList on its first call and by each
		/// GetDevice call.
		/// </summary>
		private ConManClassWrapper moduleConManClass;

		public ConManClassWrapper ConnManagerServer
		{
			get
			{
				return moduleConManClass;
			}
			set
			{
				moduleConManClass = value;
			}
		}

		public DeviceList GetDeviceList(DEVICE_TYPE type)
		{
			if (m_Devices == null)
			{				
				m_Devices = new DeviceList();
				
				moduleConManClass = new ConManClassWrapper();
				int lcid = System.Threading.Thread.CurrentThread.CurrentCulture.LCID;
				IEnumerator platformObjects;
				// Enumeration first uses the LCID of the current thread's culture; if that throws,
				// the catch retries with 1033, the LCID for English (United States).
				try 
				{					
					platformObjects = moduleConManClass.EnumeratePlatformObjects((uint)lcid);
				}
				catch
				{
					platformObjects = moduleConManClass.EnumeratePlatformObjects((uint)1033);
				}
				try
				{
					while(platformObjects.MoveNext())
					{
						object platformObject = platformObjects.Current;
						IEnumerator deviceObjects = moduleConManClass.EnumerateDeviceObjects(platformObject);
						try
						{
							while(deviceObjects.MoveNext())
							{
								object deviceObject = deviceObjects.Current;
								
								// get device id & name
								string Id = moduleConManClass.GetDeviceId(deviceObject);
								string Name = moduleConManClass.GetDeviceName(deviceObject);
								Device device = new Device(Id,Name,this);
								// A device is kept only when its name-derived IsSmartPhone flag
								// matches the requested type: PHONE_2005 wants smartphones,
								// PPC_2005 wants the rest, and any other type keeps nothing.
								if ((type == DEVICE_TYPE.PHONE_2005 && device.IsSmartPhone) || (type == DEVICE_TYPE.PPC_2005 && !device.IsSmartPhone) )
								{
									// Names beginning with "Windows CE" are skipped before any
									// property is read.
									if (!Name.StartsWith("Windows CE"))
									{
										// Kept so ConnectDevice can pass the native device object
										// back to the wrapper.
										device.IDevice = deviceObject;
										IEnumerator propertyEnumerator = moduleConManClass.EnumeratePropertyObjects(deviceObject);
										try
										{
											while (propertyEnumerator.MoveNext()) 
											{
												object propObj = propertyEnumerator.Current;
												string id = moduleConManClass.GetPropertyId(propObj).ToUpper();
												if (id!=null)
												{
													
													string value = moduleConManClass.GetPropertyValue(propObj);
													// Values are upper-cased and null becomes empty, so
													// the emulator test compares against "TRUE" and
													// OSVersion is never set to null here.
													value = (value!=null)? value.ToUpper() : "";
													// Only these three property ids are used; any other
													// id is ignored.
													switch(id)
													{
														case "EMULATOR": 
															device.IsEmulator = (value=="TRUE");
															break;
														case "OS_VERSION":
															device.OSVersion = value;
															break;
														case "CPUNAME":
															device.CPUName = value;
															break;
													}
												}
											}
										}
										finally
										{
											IDisposable disposable = propertyEnumerator as IDisposable;
											if (disposable != null)
											{
												disposable.Dispose();
											}
										}
										
										// Smartphones whose OS version starts with "4000" are left
										// out; the check relies on OSVersion defaulting to an
										// empty string when no OS_VERSION property was read.
										if (!(type== DEVICE_TYPE.PHONE_2005 && device.OSVersion.StartsWith("4000")))
										{
											m_Devices.Add(device);
										}
									}
								}
							}
						}
						finally
						{
							IDisposable disposable = deviceObjects as IDisposable;
							if (disposable != null)
							{
								disposable.Dispose();
							}
						}
					}
				}
				finally
				{
					IDisposable disposable = platformObjects as IDisposable;
					if (disposable != null)
					{
						disposable.Dispose();
					}
				}
			}
			return m_Devices;
		}

		public Device GetDevice(string deviceId, DEVICE_TYPE type)
		{			
			// Unlike GetDeviceList, this always rebuilds the wrapper and re-enumerates, and it
			// does not read or fill m_Devices.
			moduleConManClass = new ConManClassWrapper();
			int lcid = System.Threading.Thread.CurrentThread.CurrentCulture.LCID;
			IEnumerator platformObjects;
			try 
			{					
				platformObjects = moduleConManClass.EnumeratePlatformObjects((uint)lcid);
			}
			catch
			{
				platformObjects = moduleConManClass.EnumeratePlatformObjects((uint)1033);
			}
			Device device = null;
			try
			{
				bool found = false;
				// The found flag stops both loops right after the matching device, so neither
				// enumerator advances past it.
				while(platformObjects.MoveNext() && !found)
				{
					object platformObject = platformObjects.Current;
					IEnumerator deviceObjects = moduleConManClass.EnumerateDeviceObjects(platformObject);
					try
					{
						while(deviceObjects.MoveNext() && !found)
						{
							object deviceObject = deviceObjects.Current;
								
							// get device id & name
							string Id = moduleConManClass.GetDeviceId(deviceObject);
							string Name = moduleConManClass.GetDeviceName(deviceObject);
							device = new Device(Id,Name,this);
							if ((type == DEVICE_TYPE.PHONE_2005 && device.IsSmartPhone) || (type == DEVICE_TYPE.PPC_2005 && !device.IsSmartPhone) )
							{
								if (!Name.StartsWith("Windows CE"))
								{
									device.IDevice = deviceObject;
									IEnumerator propertyEnumerator = moduleConManClass.EnumeratePropertyObjects(deviceObject);
									try
									{
										while (propertyEnumerator.MoveNext()) 
										{
											object propObj = propertyEnumerator.Current;
											string id = moduleConManClass.GetPropertyId(propObj).ToUpper();
											if (id!=null)
											{
													
												string value = moduleConManClass.GetPropertyValue(propObj);
												value = (value!=null)? value.ToUpper() : "";
												switch(id)
												{
													case "EMULATOR": 
														device.IsEmulator = (value=="TRUE");
														break;
													case "OS_VERSION":
														device.OSVersion = value;
														break;
													case "CPUNAME":
														device.CPUName = value;
														break;
												}
											}
										}
									}
									finally
									{
										IDisposable disposable = propertyEnumerator as IDisposable;
										if (disposable != null)
										{
											disposable.Dispose();
										}
									}
										
									if (!(type== DEVICE_TYPE.PHONE_2005 && device.OSVersion.StartsWith("4000")))
									{
										// Matches by device name, not by Id, and only for devices
										// that passed the same filters as GetDeviceList.
										found = (deviceId == device.Name);
									}
								}
							}
						}
					}
					finally
					{
						IDisposable disposable = deviceObjects as IDisposable;
						if (disposable != null)
						{
							disposable.Dispose();
						}
					}
				}
			}
			finally
			{
				IDisposable disposable = platformObjects as IDisposable;
				if (disposable != null)
				{
					disposable.Dispose();
				}
			}
			// Returns the Device built for the last device object examined; it is the requested
			// one only when found was set.
			return device;
		}
		
		public void TerminateProcess(uint handle)
		{
			moduleConManClass.TerminateProcess(handle);
		}

		public bool GetProcessExitCode(int handle, out int code)
		{			
			ArrayList res = moduleConManClass.GetProcessExitCode((uint)handle);
			// The result list holds a bool success flag at index 0 and the exit code as a uint at
			// index 1, reinterpreted here as int.
			code = (int)(uint)res[1];
			return (bool)res[0];
		}

		public uint StartProcess(string Target, string Arguments)
		{
			return moduleConManClass.StartProcess(Target, Arguments);
		}

		public void CreateDirectory(string DestinationDir)
		{
			try
			{
				moduleConManClass.CreateDirectory(DestinationDir);
			}
			catch (Exception exception)
			{
				// COM failures are reported as GxDirectoryExistsException.
				if (exception is System.Runtime.InteropServices.COMException)
				{					
					throw new GxDirectoryExistsException();
				}
			}
		}
		public void GetFileInfo(string DestinationDir, out System.IO.FileAttributes fileAttributes, out ulong l)
		{
			// Outputs start at zero so they are defined if the call fails; the size output is
			// never filled from the wrapper.
			l = 0;
			fileAttributes = (System.IO.FileAttributes)0;
			try
			{
				fileAttributes = moduleConManClass.GetFileInfo(DestinationDir);
			}
			catch (Exception exception)
			{
				// COM failures are reported as GxNoSuchFileException, which Device.FileExists
				// turns into false.
				if (exception is System.Runtime.InteropServices.COMException)
				{
					throw new GxNoSuchFileException();
				}
			}		
		}

		public bool ConnectDevice(Device device)
		{					
			return moduleConManClass.ConnectDevice(device.IDevice);
		}

		public bool NewerFile(string file, string fullDestFile)
		{			
			// Always reports the file as newer, so callers that check it before sending will send
			// every file.
			return true;
		}

		public void SendFile(string file, string fullDestFile)
		{
			moduleConManClass.SendFile(file,fullDestFile);
		}

		public void ReceiveFile(string deviceFile, string desktopFile)
		{
			moduleConManClass.ReceiveFile(deviceFile, desktopFile);
		}

		public void RemoveFile(string deviceFile)
		{
			moduleConManClass.RemoveFile(deviceFile);
		}

		public string ReadRegKey(string regkey, object idevice)
		{
			uint mainKey = 0;
			// Example: "HKLM\Software\Foo\Bar" gives pos 4, root HKLM, path "Software\Foo" and
			// value name "Bar"; a key with no backslash returns an empty string.
			int pos = regkey.IndexOf('\\');
			if (pos==-1) return "";
			string mainKeyStr = regkey.Substring(0,pos);
			mainKeyStr = mainKeyStr.ToUpper();
			switch (mainKeyStr)
			{
				// These are the Win32 predefined root key handles; an unrecognized prefix leaves
				// mainKey at 0.
				case "HKCR": mainKey = 0x80000000; break;
				case "HKCU": mainKey = 0x80000001; break;
				case "HKLM": mainKey = 0x80000002; break;
				case "HKU" : mainKey = 0x80000003; break;
			}
			int lastPos = regkey.LastIndexOf('\\');
			// Needs at least two backslashes; with only one, lastPos equals pos and the method
			// returns an empty string.
			if (lastPos!=-1 && lastPos>pos)
			{
				string path = regkey.Substring(pos+1,lastPos-pos-1);
				string value = regkey.Substring(lastPos+1);
				try
				{					
					// A missing key or value surfaces as FileNotFoundException and yields an empty
					// string.
					return moduleConManClass.RegistryGetValue(mainKey,path,value);
				}
				catch (FileNotFoundException)
				{
				}
			}
			return "";
		}
	}
}
