/*
 * Builds and runs a queue of Action steps that packages an application into a cab, installs it on
 * a mobile device, runs it and collects its output. The constructor reads configuration, resolves
 * the device base directory and the cab tool directory, selects the device and reads the required
 * file list from the .inf file. Execute or one of the handlers fills m_Queue in a fixed order.
 * ExecuteEnqueueActions then drains the queue through ExecuteStep and echoes the program's fetched
 * .exe.out file to the console. m_cancel, set by CancelThread, stops the drain between steps.
 */
using System;
using System.Threading;
using Microsoft.Win32;
using System.IO;
using System.Collections;
using System.Runtime.InteropServices;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.Devices;
using System.Text;

namespace SelveVia
{
	
	public class SyriZoMobileNoGUI : IGXExecMobile
    {
        private Device m_SelectedDevice = null;

		public static ArrayList m_Devices = null;

		private string applicationName;
		private string sourceCabDir;
		private string sourceCabName;
		public  uint m_handle;
		private string m_programArgs = null;
		private bool m_deploySDK;
		
		private Thread m_Thread;
		private string m_WindowsCEDir;
		private string m_Culture;
		private string m_CabDir;
		private string m_DeviceBaseDir;
		/// <summary>
		/// FIFO of Action objects; ExecuteStep consumes it one entry per call.
		/// </summary>
		private Queue m_Queue;
		private bool m_cancel;

		private string m_File;
		private string m_FileExtended;
		private Hashtable m_AdditionalFiles;
		/// <summary>
		/// Filled by LoadAdditionalFiles from the extended .inf file, separately from the m_
		/// collections below.
		/// </summary>
		private ArrayList infItems = new ArrayList();
		private Hashtable sourceDislNames = new Hashtable();
		private Hashtable destinationsDirs = new Hashtable();
		private ArrayList m_Sources;
		private string m_DestinationDir;
		/// <summary>
		/// File names taken from the [SourceDisksFiles] section of the base .inf; used when cabs
		/// are not supported.
		/// </summary>
		private ArrayList m_RequiredFiles = null;
		private Hashtable m_AddtnlFilesDefault = null;
		private DEVICE_TYPE m_DeviceType;

		/// <summary>
		/// Keyed by tag name; rebuilt by ProcessAdditionalFiles and read by Execute and the cab
		/// builder.
		/// </summary>
		private Hashtable m_sourceDiskNames =  new Hashtable();
		private ArrayList m_infItems = new ArrayList();
		private Hashtable m_destnationDirs = new Hashtable();

		private Device iDevice = null;
		
		private string m_CurrentDirectory;
		/// <summary>
		/// The program's output file on the device; it is fetched to m_OutDesktopFile and then
		/// deleted on the device.
		/// </summary>
		private string m_OutDeviceFile;
		private string m_OutDesktopFile;

        public SyriZoMobileNoGUI(string file, string modelPath, string objName, string deviceId, string deploySDK)
        {
			applicationName = objName;
			sourceCabDir = modelPath;
            sourceCabName = objName + ".cab";
			m_programArgs = null;
			// Only a value starting with "1" after trimming, such as " 1" or "10", enables SDK
			// installation.
			m_deploySDK = deploySDK.Trim().StartsWith("1");
			
			m_Queue = new Queue();
			m_cancel = false;
			m_File = file;
			m_CurrentDirectory = Path.GetFullPath(modelPath);
			m_FileExtended = InfManager.GetExtendedInfFileName(file);  
			m_AdditionalFiles = new Hashtable();
			m_Sources = new ArrayList();
			m_RequiredFiles = new ArrayList();
			m_AddtnlFilesDefault = new Hashtable();						
			m_WindowsCEDir = Config.GetValueOf("CF_ASSEMBLIES");
			m_DeviceBaseDir = Config.GetValueOf("DEVICE_BASEDIR");
		
			// The placeholder is matched case-insensitively, and 9 is its length. With app "Foo",
			// "\\Apps\\%AppName%" becomes "\\Apps\\Foo".
			int index  = m_DeviceBaseDir.ToLower().IndexOf("%appname%");
			if (index >= 0)
				m_DeviceBaseDir = m_DeviceBaseDir.Substring(0,index) + applicationName + m_DeviceBaseDir.Substring(index + 9);
      
			m_OutDeviceFile = m_DeviceBaseDir + @"\" + applicationName + ".exe.out";
			m_OutDesktopFile = Path.Combine(Directory.GetParent(Directory.GetParent(sourceCabDir).Name).FullName, applicationName + ".exe.out");

			// A leftover output file is removed so that ExecuteEnqueueActions does not echo a
			// previous run's output.
			if (File.Exists(m_OutDesktopFile))
				File.Delete(m_OutDesktopFile);
	
			m_Culture = Config.GetValueOf("Culture");

			string mobileVersion = string.Empty;
			mobileVersion = Config.GetValueOf("MOBILE_VERSION");
			// Any value other than the two recognised strings, including null, selects PPC_2003.
			if(mobileVersion == "PHONE2005")
				m_DeviceType = DEVICE_TYPE.PHONE_2005;
			else if (mobileVersion == "PPC2005")
				m_DeviceType = DEVICE_TYPE.PPC_2005;
			else m_DeviceType = DEVICE_TYPE.PPC_2003;

			if (m_DeviceType == DEVICE_TYPE.PPC_2003)
				m_CabDir = Directory.GetParent(m_WindowsCEDir).FullName + @"\bin"; 
			else
			{
				// Each later candidate is tried only while cabwiz.exe is not found: the Compact
				// Framework install root four levels up plus SDKTools, the .NET SDK root three
				// levels up, Program Files, its " (x86)" twin, and finally the assemblies
				// directory's bin.
				string dir = Config.ReadRegKey(@"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\.NETCompactFramework\v2.0.0.0\InstallRoot\");

				if (dir != null && dir != string.Empty)
					m_CabDir = Path.Combine(Directory.GetParent(dir).Parent.Parent.Parent.FullName, "SDKTools"); 
				
				if (!Directory.Exists(m_CabDir) || !File.Exists(Path.Combine(m_CabDir, "cabwiz.exe")))
				{
					dir = Config.ReadRegKey(@"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\.NETFramework\sdkInstallRootv2.0");
					if (dir != null && dir != string.Empty)
						m_CabDir = Path.Combine(Directory.GetParent(dir).Parent.Parent.FullName, @"SmartDevices\SDK\SDKTools");

					if (!Directory.Exists(m_CabDir) || !File.Exists(Path.Combine(m_CabDir, "cabwiz.exe")))
					{
						m_CabDir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles), @"Microsoft Visual Studio 9.0\SmartDevices\SDK\SDKTools");

						if (!Directory.Exists(m_CabDir))
						{
							m_CabDir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles) + @" (x86)/", @"Microsoft Visual Studio 9.0\SmartDevices\SDK\SDKTools");
						}

						if (!Directory.Exists(m_CabDir) && m_WindowsCEDir != null && m_WindowsCEDir != string.Empty)
							m_CabDir = Directory.GetParent(m_WindowsCEDir).FullName + @"\bin"; 
					}
				}
			}

			try
			{
                // If GetDevice throws, m_SelectedDevice stays null, so Execute later returns false
                // instead of deploying.
                m_SelectedDevice = DeviceManager.GetDevice(deviceId, m_DeviceType);
				
				if (m_SelectedDevice != null)
				{
					LoadRequiredFiles();
					LoadAdditionalFiles();
				}
				else
				{
					SyriZoMobile.AddMessage("Set the device type", false);				
				}
			}
			catch(Exception ex)
			{
				string msg = ex.Message;
				if (ex.InnerException != null)
					msg += ex.InnerException.Message;
				AddMessage("Couldn't load devices." + msg, false);
			}
		}
        

		private bool containsSourceDisk(Hashtable sourceDiskNames, string path, out string tagname)
		{
			// Linear search over the values; the first match in the table's enumeration order
			// supplies the tag, and a miss gives "" and false.
			foreach(SourceDiskName item in sourceDiskNames.Values)
			{
				if (item.FileDiskPath == path)
				{
					tagname = item.TagName;
					return true;

				}
			}
			tagname = "";
			return false;
		}

		private bool containsDestinationDir(Hashtable destnationDirs, string path, out string tagname)
		{
			foreach(DestinationDir item in destnationDirs.Values)
			{
				if (item.DestinationPath == path)
				{
					tagname = item.TagName;
					return true;

				}
			}
			tagname = "";
			return false;
 
		}
        
		private bool ProcessAdditionalFiles()
		{
			m_sourceDiskNames =  new Hashtable();
			m_infItems = new ArrayList();
			m_destnationDirs = new Hashtable();
			bool procesAdtnlDefault = true;

			if(m_infItems != null && m_infItems.Count > 0)
			{
				if (procesAdtnlDefault)
				{
					// Copies the base .inf line by line into the extended file, adding the extra
					// entries into the sections they belong to.
					StreamReader inf = File.OpenText(m_File);
					StreamWriter infX = File.CreateText(m_FileExtended);
					string line;
					while ((line = inf.ReadLine()) != null)
					{
						if (line.StartsWith("CopyFiles=")) //Copy files
						{
							foreach(string diskId in m_sourceDiskNames.Keys)
							{
								// Each source disk key is appended without brackets. With keys
								// "[d1]" and "[d2]", "CopyFiles=Files" becomes
								// "CopyFiles=Files,d1,d2".
								line  = line + "," + InfManager.RemoveBrackets(diskId);
							}
							infX.WriteLine(line);
						}
						else if (line.StartsWith("[SourceDisksNames]")) //Source diks names
						{
							infX.WriteLine(line);

							foreach(SourceDiskName sdn in m_sourceDiskNames.Values)
							{
								infX.WriteLine(sdn.Id + @"=,""" + InfManager.RemoveBrackets(sdn.TagName) + @""", ," + sdn.FileDiskPath);
							}
						}
						else if (line.StartsWith("[SourceDisksFiles]"))
						{
							//---Source diks files definition---
							infX.WriteLine(line);			
							
							foreach (InfItem ifr in m_infItems)
							{
								// Each item's TagDirName must be a key of m_sourceDiskNames, or
								// the lookup yields null and reading Id throws.
								infX.WriteLine(ifr.FileName + "=" + ((SourceDiskName)m_sourceDiskNames[ifr.TagDirName]).Id);
							}

						}
						else if (line.StartsWith("[DestinationDirs]"))
						{
							//---Destination directories def ----
							infX.WriteLine(line);

							foreach (DestinationDir ds in m_destnationDirs.Values)
							{
								infX.WriteLine(InfManager.RemoveBrackets(ds.TagName) + "=0," + ds.DestinationPath);
							}						
						} 
						else if (line.StartsWith("[Shortcuts]"))
						{
							//-----Write Short Keys
							foreach (DestinationDir dir in m_destnationDirs.Values)	
							{
								//-- Write Destination TAG Dir
								infX.WriteLine(dir.TagName);
								//Write Files in the short key                                                            
								foreach (InfItem ifr in m_infItems)
								{
									if(ifr.TagDirName == dir.TagName)
										infX.WriteLine(ifr.FileName + " , , , 0x40000000");            
								}		
								infX.WriteLine(infX.NewLine);
							}
							infX.WriteLine(infX.NewLine);
							infX.WriteLine(line);
						}   
						else
						{
							infX.WriteLine(line);
						}
					}
					inf.Close();
					infX.Close();
				}
			}

			// Callers treat true as permission to queue the cab build in DeployActions.
			return procesAdtnlDefault;
		}
        
		private void LoadAdditionalFiles()
		{
			InfManager.LoadInfFile(m_FileExtended, out infItems, out sourceDislNames, out destinationsDirs) ;
		}

		private void LoadRequiredFiles()
		{
			StreamReader inf = File.OpenText(m_File);
			string line;

			while ((line = inf.ReadLine()) != null)
			{
				if (line.StartsWith("InstallDir=")) {
					// The substring keeps the '='. For "InstallDir=\\Apps\\%AppName%", the text
					// between '=' and the first '%' is kept and the application name is appended,
					// giving "\\Apps\\Foo".
					string dir = line.Substring(line.IndexOf('='));
					if (dir.ToLower().IndexOf("%appname%") >= 0)
						m_DestinationDir = dir.Substring(1, dir.IndexOf('%') - 1) + applicationName;
					else
						m_DestinationDir = dir.Substring(1);
				}
				if (line.StartsWith("[SourceDisksFiles]")) {
					// Entries end at end of file, a blank line or "[DestinationDirs]". Each entry
					// must contain '=', or Substring gets -1 and throws.
					while ((line = inf.ReadLine()) != null && line != "[DestinationDirs]" && line != string.Empty) {
						m_RequiredFiles.Add(line.Substring(0, line.IndexOf("=")));
                    }
				}
			}
		}

		private bool inReorganization()
		{
			// The comparison is exact and case-sensitive.
			return applicationName == "reor";
		}

		public bool Disposed()
		{
			return false;
		}

        public uint GetHandle()
        {
            return m_handle;
        }
        public void SetHandle(uint handle)
        {
            m_handle = handle;
        }
        public void SetProgramArguments(string args)
        {
            m_programArgs = args;
        }
        
        public bool Execute() 
        {
			m_cancel = false;
			iDevice = m_SelectedDevice;
			if (iDevice != null)
			{
				// The cab build steps are queued ahead of the connection step, so they run first
				// on the desktop.
				DeployActions();

				m_Queue.Enqueue(new EstablishConnectionAction(iDevice));

				if(m_deploySDK)
				{
					InstallSDKs();
				}
				
				if(!inReorganization())
				{
					foreach (DestinationDir dest in m_destnationDirs.Values)
					{
						// Directory creation is queued with ContinueOnError set, so a failure does
						// not stop the deployment.
						m_Queue.Enqueue(new MakeDirectoryAction(iDevice, dest.DestinationPath, true));
					}
				}

				Jalnora.Common.Helpers.Devices.Device device = iDevice;

				string sourceCabFileName = sourceCabName;

				if(m_infItems != null && m_infItems.Count > 0)
					sourceCabFileName = InfManager.GetExtendedInfFileName(sourceCabName); 

				// With cab support, the cab is copied to the base directory and installed with
				// wceload. Otherwise the launcher, each required file and each additional file is
				// copied to its own directory.
				if(DeviceManager.CabSupport)
				{
					m_Queue.Enqueue(
						new CopyFilesAction(device,
							new string[] {sourceCabDir + @"\" + sourceCabFileName},
							m_DeviceBaseDir));

					m_Queue.Enqueue(
						new ExecuteProcessAction(device, "wceload.exe",
							"\"" + m_DeviceBaseDir + @"\" + sourceCabFileName + "\"",
							true));
				}
				else
				{
					m_Queue.Enqueue(
						new CopyFilesAction(device, new string[] {
							sourceCabDir + @"\ProcessLauncher.exe"
						}, ""));

					foreach (String requiredFile in m_RequiredFiles) 
					{
						m_Queue.Enqueue(
							new CopyFilesAction(device,
								new string[]{sourceCabDir + @"\" + requiredFile},
							    m_DeviceBaseDir));
					}


					foreach (InfItem infItem in m_infItems) 
					{
						m_Queue.Enqueue(
							new CopyFilesAction(device,
								new string[]{sourceCabDir + @"\" + infItem.FileName},
								((DestinationDir)m_destnationDirs[infItem.TagDirName]).DestinationPath));
					}
				}

				ExecuteProcessAction processLauncher = new ExecuteProcessAction(
								iDevice, 
								m_DeviceBaseDir + @"\" + applicationName + ".exe",
								m_programArgs, false, true);

				m_Queue.Enqueue(processLauncher);

				device = iDevice;
				m_Queue.Enqueue(
					new ReceiveFilesAction(device,
						new string[]{m_OutDeviceFile},
						Directory.GetParent(Directory.GetParent(sourceCabDir).Name).FullName,
						true,
						true));

				DeleteDeviceFile deleteFileAction = new DeleteDeviceFile(iDevice, m_OutDeviceFile, true, true);
				// ExitAtEnding is set on this step and, for reorganization, on the last desktop
				// file deletion; ExecuteStep does not read it.
				deleteFileAction.ExitAtEnding = true;
				m_Queue.Enqueue(deleteFileAction);

				if (applicationName == "reor")
				{
					m_Queue.Enqueue(new DeleteDesktopFile(Directory.GetParent(Directory.GetParent(sourceCabDir).Name) + "\\REORGPGM.GEN"));

					DeleteDesktopFile deleteDesktopFileAction = new DeleteDesktopFile(sourceCabDir + "\\REORGPGM.GEN");
					deleteDesktopFileAction.ExitAtEnding = true;
					m_Queue.Enqueue(deleteDesktopFileAction);
				}

				// For reorganization the launched program's exit code must also be 0 for success.
				if (inReorganization())
				{
					return ExecuteEnqueueActions() && processLauncher.ExitCode == 0;  
				}
				else
					return ExecuteEnqueueActions();
			}

			return false;
        }
		        
		private void InstallSDKs()
		{
			string devOSVersion = iDevice.OSVersion;
			if (m_DeviceType != DEVICE_TYPE.PPC_2003)
			{
				// For newer device types, SDKs are queued only for OS version "4000" or versions
				// starting with "50"; otherwise nothing is added.
				if (devOSVersion != null && (devOSVersion == "4000" || devOSVersion.StartsWith("50")))
				{
					m_Queue.Enqueue(new InstallSdkAction(iDevice, m_Culture));
					m_Queue.Enqueue(new InstallSqlceAction(iDevice));
					m_Queue.Enqueue(new InstallSqlclientAction(iDevice));      
				}
			}
			else
			{
				// Versions are compared as text, so "4121" sorts before "4200" and selects the
				// wce300 cabs. Each cab is first copied into \Windows and then run with wceload.
				if (devOSVersion != null && devOSVersion.CompareTo("4200") < 0)
				{
					m_Queue.Enqueue(
						new CopyFilesAction(iDevice,
							new string[]{m_WindowsCEDir + @"\Diagnostics\System_SR_enu.cab"},
							@"\Windows", true));

					m_Queue.Enqueue(
						new ExecuteProcessAction(iDevice, "wceload.exe",
							@"\Windows\System_SR_enu.cab",
							true));

					m_Queue.Enqueue(
						new CopyFilesAction(iDevice,
							new string[]{m_WindowsCEDir + @"\wce300\x86\netcf.core.ppc3.x86.cab"},
							@"\Windows", true));

					m_Queue.Enqueue(
						new ExecuteProcessAction(iDevice, "wceload.exe",
							@"\Windows\netcf.core.ppc3.x86.cab",
							true));

					m_Queue.Enqueue(
						new CopyFilesAction(iDevice,
							new string[]{m_WindowsCEDir + @"\wce300\x86\sql.ppc3.x86.CAB"},
							@"\Windows",  true));

					m_Queue.Enqueue(
						new ExecuteProcessAction(iDevice, "wceload.exe",
							@"\Windows\sql.ppc3.x86.CAB",
							true));
           
					m_Queue.Enqueue(
						new CopyFilesAction(iDevice,
							new string[]{m_WindowsCEDir + @"\wce300\x86\sqlce.dev.ppc3.x86.CAB"},
							@"\Windows", true));

					m_Queue.Enqueue(
						new ExecuteProcessAction(iDevice, "wceload.exe",
							@"\Windows\sqlce.dev.ppc3.x86.CAB",
							true));

					m_Queue.Enqueue(
						new CopyFilesAction(iDevice,
							new string[]{m_WindowsCEDir + @"\wce300\x86\sqlce.ppc3.x86.CAB"},
							@"\Windows", true));

					m_Queue.Enqueue(
						new ExecuteProcessAction(iDevice, "wceload.exe",
							@"\Windows\sqlce.ppc3.x86.CAB",
							true));          
				} 
				else
				{                                                                           
					m_Queue.Enqueue(
						new CopyFilesAction(iDevice,
							new string[]{m_WindowsCEDir + @"\Diagnostics\System_SR_enu.cab"},
							@"\Windows", true));          

					m_Queue.Enqueue(
						new ExecuteProcessAction(iDevice, "wceload.exe",
							@"\Windows\System_SR_enu.cab",
							true));                        

					m_Queue.Enqueue(
						new CopyFilesAction(iDevice,
							new string[]{m_WindowsCEDir + @"\wce400\x86\netcf.all.wce4.x86.cab"},
							@"\Windows", true));

					m_Queue.Enqueue(
						new ExecuteProcessAction(iDevice, "wceload.exe",
							@"\Windows\netcf.all.wce4.x86.cab",
							true));  

					m_Queue.Enqueue(
						new CopyFilesAction(iDevice,
							new string[]{m_WindowsCEDir + @"\wce400\x86\sqlce.wce4.x86.cab"},
							@"\Windows", true));
					m_Queue.Enqueue(
						new ExecuteProcessAction(iDevice, "wceload.exe",
							@"\Windows\sqlce.wce4.x86.cab",
							true, true)); 
           
					m_Queue.Enqueue(
						new CopyFilesAction(iDevice,
							new string[]{m_WindowsCEDir + @"\wce400\x86\sqlce.dev.wce4.x86.cab"},
							@"\Windows", true));     
           
					m_Queue.Enqueue(
						new ExecuteProcessAction(iDevice, "wceload.exe",
							@"\Windows\sqlce.dev.wce4.x86.cab",
							true, true));

					m_Queue.Enqueue(
						new CopyFilesAction(iDevice,
							new string[]{m_WindowsCEDir + @"\wce400\x86\sql.wce4.x86.cab"},
							@"\Windows", true));     
          
					m_Queue.Enqueue(
						new ExecuteProcessAction(iDevice, "wceload.exe",
							@"\Windows\sql.wce4.x86.cab",
							true, true));
				} 
			}
		}

		private void btnInstallSQLce_Click(object sender, EventArgs e) 
		{
			iDevice = m_SelectedDevice;
			if (iDevice != null)
			{
				m_Queue.Enqueue(new EstablishConnectionAction(iDevice));
				InstallSDKs();
				ExecuteEnqueueActions();
      }		
		}

		private void btnCancelThread_Click(object sender, System.EventArgs e)
		{
			CancelThread();
		}

		private void CancelThread() {
			try
			{
				// ExecuteStep checks m_cancel after each step, so setting it stops the queue
				// before the next action even when no thread is running.
				m_cancel = true;

				if(m_Thread != null && m_Thread.IsAlive)
				{					
					if (iDevice != null)
						iDevice.TerminateProcess(m_handle);
					m_Thread.Abort();
					AddMessage("Action cancelled", false);
				}
			}
			catch
			{

			}
		}
                
		
		private bool isEmulatorSelected()
		{
			Device dev = m_SelectedDevice;

			return dev.IsEmulator;
		}

		public bool ExecuteEnqueueActions() 
		{
			bool retValue = ExecuteStep();

			if (File.Exists(m_OutDesktopFile))
			{
                // Encoding.Default reads the file as the system's ANSI code page. Blank lines are
                // skipped, and the file is deleted so a later run does not echo it again.
                using (StreamReader sr = new StreamReader(m_OutDesktopFile, Encoding.Default))
                {
                    string line = sr.ReadLine();
                    while (line != null)
                    {
						if (line.Length > 0)
						{
                        	Console.WriteLine(line);
						}
                        line = sr.ReadLine();
                    }
                }
				File.Delete(m_OutDesktopFile);
			}
			
			return retValue;

		}


		/// <summary>
		/// Runs the queue recursively, one action per call. A success, or a failure with
		/// ContinueOnError, moves on to the rest while not cancelled. Example: for [A ok, B fails
		/// with ContinueOnError, C fails], the call returns false at C and leaves the queue
		/// untouched. A cancellation or an empty queue clears the queue and returns true.
		/// </summary>
		public bool ExecuteStep()
		{
			bool success = true;
			Action currentAction = null;

			if (m_Queue.Count > 0) 
			{
				currentAction = (Action) m_Queue.Dequeue();
				success = currentAction.Execute();

				if (success || currentAction.ContinueOnError) 
				{
					if (!m_cancel) 
					{
						return ExecuteStep();
					}
				}

				if (!success && !currentAction.ContinueOnError) {
					return false;
				}
			}
			NotifyEnd();

			return true;
		}						

		public void NotifyEnd()
		{
			m_Queue.Clear();
		}

		public void StartApp()
		{
			 // Opens a RAPI session, starts a program at a fixed device path, and closes the
			 // session.
			 ProcessInfo pi = new ProcessInfo();		
			 CeRapiInit(IntPtr.Zero);
			 CeCreateProcess(Marshal.StringToHGlobalUni("\\Program Files\\TestPocket\\TestPocket.exe"), null,
                 IntPtr.Zero, IntPtr.Zero, 0, 0,  IntPtr.Zero, null, IntPtr.Zero, ref pi);
			 CeRapiUninit(IntPtr.Zero);
		}

		#region RAPI methods
			 
		/// <summary>
		/// SetLastError lets callers read the native error with Marshal.GetLastWin32Error after a
		/// failed call.
		/// </summary>
		[DllImportAttribute("rapi.Dll", EntryPoint="CeCreateProcess", SetLastError=true)]
		private static extern int CeCreateProcess(
			IntPtr strImageName,
			string strCmdLine,
			IntPtr pProcessAttributes,
			IntPtr pThreadAttributes,
			int bInheritsHandle,
			int dwCreationFlags,
			IntPtr pEnvironment,
			string pCurrentDir,
			IntPtr bArray, 
			ref ProcessInfo oProc); 

		[DllImportAttribute("rapi.Dll", EntryPoint="CeRapiInit", SetLastError=true)]
		private static extern int CeRapiInit(IntPtr iptr);
            
		[DllImportAttribute("rapi.Dll", EntryPoint="CeRapiUninit", SetLastError=true)]      
		private static extern int CeRapiUninit(IntPtr iptr);
		
		[DllImportAttribute("rapi.Dll", EntryPoint="CeGetSpecialFolderPath", SetLastError=true)]     
		private static extern int CeGetSpecialFolderPath(IntPtr nFolder, out int len, out string folder);

		[DllImportAttribute("rapi.Dll", EntryPoint="CeCopyFile", SetLastError=true)]      
		private static extern int CeCopyFile(string lpExistingFileName, string lpNewFileName, bool bFailIfExists);

		#endregion
		
		
		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			try
			{
				CancelThread();
			}
			catch
			{
			}
		}

		private void DeployActions() 
		{			
			if (inReorganization())
			{
				// Copies REORGPGM.GEN from the outer model directory into the cab directory before
				// the cab is built from the base .inf.
				m_Queue.Enqueue(new CopyDesktopFile(Directory.GetParent(Directory.GetParent(sourceCabDir).Name) + "\\REORGPGM.GEN",sourceCabDir + "\\REORGPGM.GEN", true));
				m_Queue.Enqueue(new MakeCabAction(m_File, m_CabDir, null, null, null));

				string version = Config.GetValueOf("VER_STAMP");
				string versionDir = sourceCabDir + "\\reorg_history\\";

				// The history directory is created right away on the desktop, not as a queued
				// step.
				if (!Directory.Exists(versionDir))
					Directory.CreateDirectory(versionDir);

                if (DeviceManager.CabSupport)
                {
                    // The archived cab is named from the application and the version stamp. With
                    // "reor" and "12" the name is "reor12.cab".
                    m_Queue.Enqueue(new CopyDesktopFile(sourceCabDir + "\\" + sourceCabName, versionDir + applicationName + version + ".cab", true));
                }
				
			}
			else
			{
				if(ProcessAdditionalFiles())
				{
					if(m_infItems != null && m_infItems.Count > 0)
					{
						m_Queue.Enqueue(new MakeCabAction(m_FileExtended, m_CabDir, m_infItems, m_sourceDiskNames, m_destnationDirs));
					}
					else
					{
						// A stale extended .inf is deleted, ignoring failures, so only the base
						// .inf is used for the cab.
						if(File.Exists(m_FileExtended))
						{
							try
							{
								File.Delete(m_FileExtended);
							}
							catch{}
						}

						m_Queue.Enqueue(new MakeCabAction(this.m_File, this.m_CabDir, null, null, null));
					}
				}
			}
		}

		private void btnDeploy_Click(object sender, System.EventArgs e)
		{	
			// Queues only the cab build steps, with no device steps, and runs them.
			m_cancel = false;
			DeployActions();
			ExecuteEnqueueActions();
		}

		public void AddMessage(string value, bool importantMessage)
		{
			// importantMessage is ignored; every message goes to the console.
			System.Console.WriteLine(value);
		}

    }	
}
