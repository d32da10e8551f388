/*
 * Lists Device Emulator virtual machines by loading the Device Emulator Manager interop assembly
 * at run time and calling its COM interfaces through reflection, then adds one fixed physical
 * Pocket PC entry. The constructor resolves the interop types, GetDeviceList builds and caches the
 * list, GetDevice searches that list before falling back to the base class, and ConnectDevice
 * connects and cradles the emulator before handing over to the base class.
 */
using System;
using System.IO;
using System.Xml;

using System.Reflection;

using System.Diagnostics;


namespace Jalnora.Common.Helpers.Devices
{
	/// <summary>
	/// Summary description for ConnMan2008.
	/// </summary>
	public class ConnMan2008 : ConnManRAPI
	{		
		public DeviceList m_Devices;
        
		private object moduleConManClass;
		private Assembly conMan;
		
		private Type IEnumManagerSDKs;
		private Type IEnumVMIDs;
		private Type IDeviceEmulatorManagerVMID;
		private Type DeviceEmulatorManagerClass;
		private Type IDeviceEmulatorManager;

		public ConnMan2008() : base()
		{

			// Looks under Program Files first, then under the same folder name with " (x86)"
			// appended; LoadFrom throws if the second path is missing too, so construction fails.
			string commanPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles), "Microsoft Device Emulator/1.0/Microsoft.DeviceEmulatorManager.Interop.9.0.dll");
			if (!File.Exists(commanPath))
			{
				commanPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles) + " (x86)/", "Microsoft Device Emulator/1.0/Microsoft.DeviceEmulatorManager.Interop.9.0.dll");
			}
			conMan = Assembly.LoadFrom(commanPath);

			// Types are looked up by full name; GetType returns null for a name it cannot find,
			// and the reflective calls that use that type would then throw.
			DeviceEmulatorManagerClass = conMan.GetType("Microsoft.DeviceEmulatorManager.Interop.DeviceEmulatorManagerClass");
			IDeviceEmulatorManager = conMan.GetType("Microsoft.DeviceEmulatorManager.Interop.IDeviceEmulatorManager");
			IEnumManagerSDKs = conMan.GetType("Microsoft.DeviceEmulatorManager.Interop.IEnumManagerSDKs");
			IEnumVMIDs = conMan.GetType("Microsoft.DeviceEmulatorManager.Interop.IEnumVMIDs");
			IDeviceEmulatorManagerVMID = conMan.GetType("Microsoft.DeviceEmulatorManager.Interop.IDeviceEmulatorManagerVMID");
		}
		public override DeviceList GetDeviceList(DEVICE_TYPE type)
		{
			// Filled once; later calls return the cached list for any type.
			if (m_Devices == null)
			{				
				m_Devices = new DeviceList();
				
				moduleConManClass = DeviceEmulatorManagerClass.GetConstructor(new Type[]{}).Invoke(null);
				
				object enumManagers = IDeviceEmulatorManager.GetMethod("EnumerateSDKs").Invoke(moduleConManClass,null);
				bool canenum_managers = true;
				try
				{
					// The interop enumerators act as cursors: read the current item, then call
					// MoveNext; any exception from reading or advancing is taken as the end of
					// that enumeration.
					while(canenum_managers)
					{						
						object enumVM = IEnumManagerSDKs.GetMethod("EnumerateVMIDs").Invoke(enumManagers,null);
						bool canenumVM = true;
						try
						{
							while(canenumVM)
							{								
								try
								{
									object vmid = IEnumVMIDs.GetMethod("GetVMID").Invoke(enumVM, null);
									string conTo = (string)IDeviceEmulatorManagerVMID.GetMethod("get_VMID").Invoke(vmid,null);
									string conName = (string)IDeviceEmulatorManagerVMID.GetMethod("get_Name").Invoke(vmid,null);
									Device device = new Device(conTo,conName, this);
									
									if ((type == DEVICE_TYPE.PHONE_2005 && device.IsSmartPhone) || (type == DEVICE_TYPE.PPC_2005 && !device.IsSmartPhone))
									{
										if (!conName.StartsWith("Windows CE"))
										{
											device.IDevice = vmid;
											device.IsEmulator = true;
											// Emulator details come from the name: a name
											// containing "2003" gets armv4 and OS version 4000,
											// any other gets armv4i and 5000.
											device.CPUName = (conName.IndexOf("2003")!=-1)?"armv4":"armv4i";
											device.OSVersion = (conName.IndexOf("2003")!=-1)?"4000":"5000";
											m_Devices.Add(device);
										}
									}
									IEnumVMIDs.GetMethod("MoveNext").Invoke(enumVM,null);
								}
								catch (Exception)
								{
									canenumVM = false;
								}
							}
						}
						finally
						{
							IDisposable disposable = enumVM as IDisposable;
							if (disposable != null)
							{
								disposable.Dispose();
							}
						}
						try
						{
							IEnumManagerSDKs.GetMethod("MoveNext").Invoke(enumManagers,null);
						}
						catch (Exception)
						{
							canenum_managers = false;
						}
					}
				}			
				finally
				{
					IDisposable disposable = enumManagers as IDisposable;						
					if (disposable != null)
					{
						disposable.Dispose();
					}
				}			

				// A non-emulator entry named "Pocket PC Device" is appended after the emulators,
				// whatever type was requested.
				Device dev = new Device("Pocket PC Device","Pocket PC Device",this);
				dev.IsEmulator = false;
				m_Devices.Add(dev);							
			}
			return m_Devices;
		}

		public override Device GetDevice(string deviceId, DEVICE_TYPE type)
		{
			try
			{
				DeviceList list = GetDeviceList(type);
				// Compares the requested id with Name, the same key the 2005 manager searches on.
				foreach(Device dev in list)
				{
					if (dev.Name== deviceId)
						return dev; 
				}
			}
			catch(System.Exception)
			{
				
			}
			// Reached when no cached entry matches or the lookup throws; the base result is marked
			// as a physical device.
			Device device = base.GetDevice(deviceId,type);
			device.IsEmulator = false;
			return device;
		}

		public override bool ConnectDevice(Device device)
		{
			try
			{
				object vmid = device.IDevice;
				// ConnectDevice2008
				IDeviceEmulatorManagerVMID.GetMethod("Connect").Invoke(vmid,null);
				// Cradle follows Connect on the same VMID object that GetDeviceList stored in
				// IDevice.
				IDeviceEmulatorManagerVMID.GetMethod("Cradle").Invoke(vmid,null);
				
				// GetCpuType Emu 2008
				try
				{
					// Reads the CPU core from the emulator's configuration XML; any failure here
					// leaves the CPUName chosen in GetDeviceList.
					string str = (string)IDeviceEmulatorManagerVMID.GetMethod("GetConfiguration").Invoke(vmid, null);
					XmlDocument doc = new XmlDocument();
					doc.LoadXml(str);
					XmlNamespaceManager nsmgr = new XmlNamespaceManager(doc.NameTable);
					nsmgr.AddNamespace("decfg", "http://schemas.microsoft.com/DeviceEmulator/2006/01/DeCfg");
					XmlElement element = (XmlElement)doc.SelectSingleNode("/decfg:DeviceEmulator/decfg:Board/decfg:CpuCore", nsmgr);
					device.CPUName = element.InnerText;
				}
				catch {}
			}
			catch(Exception e) {
				// Prints each inner exception in the chain, not the outermost one, and then
				// carries on.
				while (e.InnerException != null) {
					e = e.InnerException;
					Console.WriteLine(e.Message + " " + e.StackTrace);
				}
			}
			// Runs whether or not the emulator steps above succeeded.
			return base.ConnectDevice(device);
		}
	}
}
