/*
 * Builds a setup cab for a mobile application from an INF file and deploys it to a Windows CE
 * device or emulator picked from a list. Button handlers do no device work directly: they fill
 * m_Queue with action objects (build cab, connect, make directories, copy, run wceload, start the
 * program). ExecuteEnqueueActions then runs these one after another on a worker thread through
 * ExecuteStep, which stops at the first failing action unless that action allows errors. Extra
 * files picked on the second tab are merged into an extended copy of the INF by
 * ProcessAdditionalFiles before the cab is built. Progress text reaches the message list through
 * AddMessage, which marshals to the UI thread. An application name of "reor" switches to a
 * reorganization mode that hides the files tab and archives the built cab.
 */
using System;
using System.IO;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Threading;


using SourceDiskName=SelveVia.SourceDiskName;
using DestinationDir=SelveVia.DestinationDir;
using InfItem=SelveVia.InfItem;

using Jalnora.Common.Helpers.Devices;
using Jalnora.Common.Helpers;

namespace SelveVia
{
	public class SyriZoMobileGUI : System.Windows.Forms.Form, IGXExecMobile
		{
		/// <summary>
		/// Filled once per constructor call and shared by all instances; GetSelectedDevice indexes
		/// it by the list box position, so its order must match lstDevices.
		/// </summary>
		public static ArrayList m_Devices;
		private string applicationName;
		private string sourceCabDir;
		private string sourceCabName;
		/// <summary>
		/// The next three collections are rebuilt by ProcessAdditionalFiles on every deploy. Source
		/// disks and destination dirs are both keyed by the same generated "[DirectoryN]" tag,
		/// which is also stored in each InfItem.TagDirName.
		/// </summary>
		private Hashtable m_sourceDiskNames = new Hashtable();
		private ArrayList m_infItems = new ArrayList();
		private Hashtable m_destnationDirs = new Hashtable();

		/// <summary>
		/// Windows CE Remote API entry points from rapi.dll, called on the desktop to act on the
		/// connected device; SetLastError lets Marshal.GetLastWin32Error read a failure code.
		/// </summary>
		[DllImport("rapi.Dll", EntryPoint="CeCreateProcess", SetLastError=true)]
		private static extern int CeCreateProcess(IntPtr strImageName, string strCmdLine, IntPtr pProcessAttributes, IntPtr pThreadAttributes, int bInheritsHandle, int dwCreationFlags, IntPtr pEnvironment, string pCurrentDir, IntPtr bArray, ref ProcessInfo oProc);

		[DllImport("rapi.Dll", EntryPoint="CeRapiInit", SetLastError=true)]
		private static extern int CeRapiInit(IntPtr iptr);

		[DllImport("rapi.Dll", EntryPoint="CeRapiUninit", SetLastError=true)]
		private static extern int CeRapiUninit(IntPtr iptr);

		[DllImport("rapi.Dll", EntryPoint="CeGetSpecialFolderPath", SetLastError=true)]
		private static extern int CeGetSpecialFolderPath(IntPtr nFolder, out int len, out string folder);

		[DllImport("rapi.Dll", EntryPoint="CeCopyFile", SetLastError=true)]
		private static extern int CeCopyFile(string lpExistingFileName, string lpNewFileName, bool bFailIfExists);

        public SyriZoMobileGUI(string file, string modelPath, string objName)
		{
			//Setting objName prefix
			applicationName = objName;
			sourceCabDir = modelPath;
			sourceCabName = objName + ".cab";

			InitializeComponent();
			// Done after InitializeComponent because the tab page exists only from then on;
			// reorganization mode has no additional-files tab.
			if (inReorganization())
			{
				tabControl1.Controls.Remove(tabPage2);
			}
			m_Queue = new Queue();
			m_cancel = false;
			m_File = file;
			// Stored as a full path so btnAddFile_Click can compare it with Path.GetDirectoryName
			// of a picked file.
			m_CurrentDirectory = Path.GetFullPath(modelPath);
			m_FileExtended = InfManager.GetExtendedInfFileName(file);
			m_AdditionalFiles = new Hashtable();
			m_Sources = new ArrayList();
			m_RequiredFiles = new ArrayList();
			m_AddtnlFilesDefault = new Hashtable();

			//Setting title
			this.Text = applicationName + ".exe";
			// Get Windows CE dir info.
			m_WindowsCEDir = Config.GetValueOf("CF_ASSEMBLIES");

			//Getting base devices dir
			m_DeviceBaseDir = Config.GetValueOf("DEVICE_BASEDIR");

			// The token is matched case-insensitively and only its first occurrence is replaced; 9
			// is the length of "%appname%". For "\Program Files\%AppName%" and objName "Shop", the
			// result is "\Program Files\Shop".
			int ind = m_DeviceBaseDir.ToLower().IndexOf("%appname%");
			if(ind>=0)
			{
				m_DeviceBaseDir = m_DeviceBaseDir.Substring(0,ind) + applicationName +  m_DeviceBaseDir.Substring(ind+9);
			}

			m_Culture = Config.GetValueOf("Culture");
			string mobile_version = string.Empty;
			mobile_version = Config.GetValueOf("MOBILE_VERSION");

			// A missing or unrecognized MOBILE_VERSION falls through to PPC_2003.
			if(mobile_version=="PHONE2005")
				m_DeviceType = Jalnora.Common.Helpers.Devices.DEVICE_TYPE.PHONE_2005;
			else
				if(mobile_version=="PPC2005")
				m_DeviceType = Jalnora.Common.Helpers.Devices.DEVICE_TYPE.PPC_2005;
			else
				m_DeviceType = Jalnora.Common.Helpers.Devices.DEVICE_TYPE.PPC_2003;

			// m_CabDir is the folder later handed to every MakeCabAction. For 2003 it comes from
			// the CF_ASSEMBLIES setting; other types try two SDK locations read from the registry
			// in turn.
			if(m_DeviceType == Jalnora.Common.Helpers.Devices.DEVICE_TYPE.PPC_2003)
			{
				m_CabDir = Directory.GetParent(m_WindowsCEDir).FullName + "\\bin";
			}
			else
			{
				string path_ = Config.ReadRegKey(@"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\.NETCompactFramework\v2.0.0.0\InstallRoot\");
				m_CabDir = Path.Combine(Directory.GetParent(path_).Parent.Parent.Parent.FullName,"SDKTools");
				if(!Directory.Exists(m_CabDir))
				{
					path_ = Config.ReadRegKey(@"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\.NETFramework\sdkInstallRootv2.0");
					m_CabDir = Path.Combine(Directory.GetParent(path_).Parent.Parent.FullName,"SmartDevices\\SDK\\SDKTools");
					if(!Directory.Exists(m_CabDir))
					{
						// If no candidate folder exists and CF_ASSEMBLIES is empty, m_CabDir keeps
						// the last path tried even though that folder does not exist.
						if(m_WindowsCEDir != null && m_WindowsCEDir != string.Empty)
						{
							m_CabDir = Directory.GetParent(m_WindowsCEDir).FullName + "\\bin";
						}
					}
				}
			}

			try
			{
				m_Devices = Jalnora.Common.Helpers.Devices.DeviceManager.GetDeviceList(m_DeviceType);
				foreach (Jalnora.Common.Helpers.Devices.Device d in m_Devices)
				{
					lstDevices.Items.Add(d.Name);
				}
				// The file lists are filled only when at least one device is found, so with no
				// device both tabs stay empty.
				if(lstDevices.Items.Count>0)
				{
					lstDevices.SelectedIndex = 0;
					LoadRequiredFiles();
					LoadAdditionalFiles();
				}
				else
				{
					SyriZoMobile.AddMessage("There aren't available devices",false);
				}
			}
			catch(Exception e)
			{
				// Inner exception text is appended so a failure inside the device manager is not
				// hidden behind a generic wrapper message.
				string stre =e.Message;
				if(e.InnerException!=null)
				{
					stre +=  e.InnerException.Message;
				}
				AddMessage("Couldn't load devices." + stre,false);
			}

			// This also enables the SDK install button, which the designer creates disabled.
			EnableControls();
		}
		private string m_CabDir;
		private string m_WindowsCEDir;
		private string m_Culture;
		private string m_DeviceBaseDir;
		/// <summary>
		/// Filled on the UI thread before the worker starts and drained by ExecuteStep on the
		/// worker; NotifyEnd empties it when a run ends.
		/// </summary>
		private Queue m_Queue;
		/// <summary>
		/// Read by ExecuteStep between actions, so a cancel takes effect only after the current
		/// action returns.
		/// </summary>
		private bool m_cancel;
		private string m_File;
		private string m_FileExtended;
		private Hashtable m_AdditionalFiles;
		private ArrayList m_Sources;
		/// <summary>
		/// Process handle supplied through SetHandle; CancelThread passes it to the device to
		/// terminate that process.
		/// </summary>
		public uint m_handle;
		/// <summary>
		/// Install directory on the device, taken from the INF's InstallDir= line by
		/// LoadRequiredFiles and used as the default destination for added files.
		/// </summary>
		private string m_DestinationDir;
		private Thread m_Thread;
		private ArrayList m_RequiredFiles;
		private Hashtable m_AddtnlFilesDefault;
		private DEVICE_TYPE m_DeviceType;
		private Jalnora.Common.Helpers.Devices.Device iDevice;
		private string m_CurrentDirectory;

		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.TabPage tabPage2;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Button btnExecute;
		private System.Windows.Forms.Button btnInstallSQLce;
		private System.Windows.Forms.Button btnCancelThread;
		private System.Windows.Forms.ListView lstMessages;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.ListBox lstDevices;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.ListView lstRequiredFiles;
		private System.Windows.Forms.ColumnHeader FileCol;
		private System.Windows.Forms.ColumnHeader DestinationCol;
		private System.Windows.Forms.GroupBox groupBox4;
		private SelveVia.EditListView lstAdditionalFiles;
		private System.Windows.Forms.ColumnHeader File1;
		private System.Windows.Forms.ColumnHeader Destination1;
		private System.Windows.Forms.Button btnRemoveFile;
		private System.Windows.Forms.Button btnAddFile;
		private System.Windows.Forms.Button btnDeploy;
		private System.Windows.Forms.Button btnClear;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Linear scan with an exact, case-sensitive path comparison. It returns the tag of the
		/// first match, or false with an empty tag.
		/// </summary>
		private bool containsSourceDisk(Hashtable sourceDiskNames, string path, out string tagname)
		{
			foreach (SourceDiskName sourceDisk in sourceDiskNames.Values)
			{
				if (sourceDisk.FileDiskPath == path)
				{
					tagname = sourceDisk.TagName;
					return true;
				}
			}
			tagname = "";
			return false;
		}

		private bool containsDestinationDir(Hashtable destnationDirs, string path, out string tagname)
		{
			foreach (DestinationDir destinationDir in destnationDirs.Values)
			{
				if (destinationDir.DestinationPath == path)
				{
					tagname = destinationDir.TagName;
					return true;
				}
			}
			tagname = "";
			return false;
		}

		/// <summary>
		/// Turns the rows of the additional-files list into INF entries and, when every row is
		/// valid, writes m_FileExtended as a copy of m_File with those entries added. Returns false
		/// if any file is missing or throws; in that case the extended INF is not written and
		/// DeployActions queues no cab build.
		/// </summary>
		private bool ProcessAdditionalFiles()
		{
			m_sourceDiskNames = new Hashtable();
			m_infItems = new ArrayList();
			m_destnationDirs = new Hashtable();

			bool success = true;
			// Tags are numbered "[Directory2]", "[Directory3]", and so on, and the same number
			// becomes the SourceDiskName id written under [SourceDisksNames].
			int dirCount = 2; //starting with 2
			foreach (ListViewItem item in lstAdditionalFiles.Items)
			{
				string fullFileName = item.SubItems[0].Text;
				string destinationDir = item.SubItems[1].Text;
				try
				{
					if (File.Exists(fullFileName))
					{
						InfItem infItem = new InfItem(Path.GetFileName(fullFileName), Path.GetDirectoryName(fullFileName), destinationDir, "notagname");
						string tagDirName;
						string tagDestinationName;
						// An existing tag is reused only when both the source folder and the
						// destination folder have been seen already. Otherwise a new tag is added
						// to both tables, even if one of the two paths is already present. Because
						// dirCount grows after each add, the tag key is never duplicated.
						if (containsSourceDisk(m_sourceDiskNames, infItem.FileDiskPath, out tagDirName) && containsDestinationDir(m_destnationDirs, infItem.DestinationDir, out tagDestinationName))
						{
							infItem.TagDirName = tagDirName;
						}
						else
						{
							tagDirName = "[Directory" + dirCount.ToString() + "]";
							infItem.TagDirName = tagDirName;
							m_sourceDiskNames.Add(tagDirName, new SourceDiskName(dirCount.ToString(), tagDirName, infItem.FileDiskPath));
							m_destnationDirs.Add(tagDirName, new DestinationDir(tagDirName, infItem.DestinationDir));
							dirCount++;
						}
						m_infItems.Add(infItem);
					}
					else
					{
						success = false;
						SyriZoMobile.AddMessage("Error: additional file " + fullFileName + " does not exist",false);
					}
				}
				catch (Exception ex)
				{
					success = false;
					SyriZoMobile.AddMessage(ex.Message + "\nError: additional file " + fullFileName,false);
				}
			}

			if (m_infItems != null && m_infItems.Count > 0)
			{
				if (success)
				{
					// The rewrite copies every line and adds generated text next to known markers.
					// "CopyFiles=" lines get each tag appended after a comma, and section headers
					// are followed by one generated line per source disk, file or destination.
					StreamReader srcCopy = File.OpenText(m_File);
					StreamWriter srcResult = File.CreateText(m_FileExtended);
					string line;
					while((line = srcCopy.ReadLine()) != null)
					{
						if (line.StartsWith("CopyFiles="))
						{
							foreach (string tagName in m_sourceDiskNames.Keys)
							{
								line = line + "," + InfManager.RemoveBrackets(tagName);
							}
							srcResult.WriteLine(line);
						}
						else
						if (line.StartsWith("[SourceDisksNames]"))
						{
							srcResult.WriteLine(line);
							foreach (SourceDiskName sourceDisk in m_sourceDiskNames.Values)
							{
								// Produces lines of the form id=,"tag", ,path, for example
								// 2=,"Directory2", ,C:\model\img with the tag name run through
								// InfManager.RemoveBrackets.
								srcResult.WriteLine(sourceDisk.Id + "=,\"" + InfManager.RemoveBrackets(sourceDisk.TagName) +"\", ," + sourceDisk.FileDiskPath);
							}
						}
						else
						if (line.StartsWith("[SourceDisksFiles]"))
						{
							srcResult.WriteLine(line);
							foreach (InfItem infItem in m_infItems)
							{
								// Each file maps to the numeric id of its tag's source disk, so
								// every InfItem.TagDirName must exist as a key in
								// m_sourceDiskNames.
								srcResult.WriteLine(infItem.FileName + "=" + ((SourceDiskName)m_sourceDiskNames[infItem.TagDirName]).Id);
							}
						}
						else
						if (line.StartsWith("[DestinationDirs]"))
						{
							srcResult.WriteLine(line);
							foreach (DestinationDir destinationDir in m_destnationDirs.Values)
							{
								srcResult.WriteLine(InfManager.RemoveBrackets(destinationDir.TagName) + "=0," + destinationDir.DestinationPath);
							}
						}
						else if (line.StartsWith("[Shortcuts]"))
						{
							foreach (DestinationDir destinationDir in m_destnationDirs.Values)
							{
								srcResult.WriteLine(destinationDir.TagName);
								foreach (InfItem infItem in m_infItems)
								{
									if (infItem.TagDirName == destinationDir.TagName)
									{
										srcResult.WriteLine(infItem.FileName + " , , , 0x40000000");
									}
								}
								srcResult.WriteLine(srcResult.NewLine);
							}
							srcResult.WriteLine(srcResult.NewLine);
							srcResult.WriteLine(line);
						}
						else
						{
							srcResult.WriteLine(line);
						}
	
					}
					srcCopy.Close();
					srcResult.Close();
				}
			}
			return success;
		}

		/// <summary>
		/// Reads back the extended INF written by an earlier deploy so previously added files
		/// reappear in the list with their destinations.
		/// </summary>
		private void LoadAdditionalFiles()
		{
			ArrayList infItems =  new ArrayList();
			Hashtable destDirs =  new Hashtable();
			Hashtable sourceDiskNames =  new Hashtable();
			InfManager.LoadInfFile(m_FileExtended,out infItems,out destDirs,out sourceDiskNames);
			foreach(InfItem item in infItems)
			{
				ListViewItem lvItem = new ListViewItem(Path.Combine(item.FileDiskPath,item.FileName));
				lvItem.SubItems.Add(item.DestinationDir);
				lstAdditionalFiles.Items.Add(lvItem);
			}
		}

		/// <summary>
		/// Scans the original INF once. InstallDir= must come before [SourceDisksFiles], or the
		/// rows added there get a null destination.
		/// </summary>
		private void LoadRequiredFiles()
		{
			StreamReader src = File.OpenText(m_File);
			string line;
			while((line = src.ReadLine()) != null)
			{
				if(line.StartsWith("InstallDir="))
				{
					// tmp keeps the '=' at index 0, which is why both branches start at 1. For
					// "=\Apps\%AppName%" the first '%' is at index 7, so Substring(1, 6) gives
					// "\Apps\" and the application name is appended.
					string tmp = line.Substring(line.IndexOf('='));
					if(tmp.ToLower().IndexOf("%appname%") >= 0)
					{
						  m_DestinationDir = tmp.Substring(1,tmp.IndexOf('%')-1) + applicationName;
					}
					else
					{
						m_DestinationDir = tmp.Substring(1);
					}
				}
				if (line.StartsWith("[SourceDisksFiles]"))
				{
					// Entries are read until [DestinationDirs], an empty line or end of file. Each
					// row keeps only the text before '='. A line without '=' makes Substring
					// throw.
					while((line = src.ReadLine()) != null && line != "[DestinationDirs]" && line!= string.Empty)
					{
						ListViewItem item = new ListViewItem(line.Substring(0,line.IndexOf("=")));
						item.SubItems.Add(m_DestinationDir);
						lstRequiredFiles.Items.Add(item);
						m_RequiredFiles.Add(line.Substring(0,line.IndexOf("=")));
					}
				}
			}
			src.Close();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.btnClear = new System.Windows.Forms.Button();
			this.btnDeploy = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnExecute = new System.Windows.Forms.Button();
			this.btnInstallSQLce = new System.Windows.Forms.Button();
			this.btnCancelThread = new System.Windows.Forms.Button();
			this.lstMessages = new System.Windows.Forms.ListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.lstDevices = new System.Windows.Forms.ListBox();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.btnRemoveFile = new System.Windows.Forms.Button();
			this.btnAddFile = new System.Windows.Forms.Button();
			this.lstAdditionalFiles = new SelveVia.EditListView();
			this.File1 = new System.Windows.Forms.ColumnHeader();
			this.Destination1 = new System.Windows.Forms.ColumnHeader();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.lstRequiredFiles = new System.Windows.Forms.ListView();
			this.FileCol = new System.Windows.Forms.ColumnHeader();
			this.DestinationCol = new System.Windows.Forms.ColumnHeader();
			this.tabControl1.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.tabPage2.SuspendLayout();
			this.groupBox4.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.SuspendLayout();
			// 
			// tabControl1
			// 
			this.tabControl1.Controls.Add(this.tabPage1);
			this.tabControl1.Controls.Add(this.tabPage2);
			this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControl1.Location = new System.Drawing.Point(0, 0);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(608, 462);
			this.tabControl1.TabIndex = 0;
			// 
			// tabPage1
			// 
			this.tabPage1.Controls.Add(this.groupBox2);
			this.tabPage1.Controls.Add(this.groupBox1);
			this.tabPage1.Location = new System.Drawing.Point(4, 22);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Size = new System.Drawing.Size(600, 436);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "Deploy";
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.btnClear);
			this.groupBox2.Controls.Add(this.btnDeploy);
			this.groupBox2.Controls.Add(this.btnCancel);
			this.groupBox2.Controls.Add(this.btnExecute);
			this.groupBox2.Controls.Add(this.btnInstallSQLce);
			this.groupBox2.Controls.Add(this.btnCancelThread);
			this.groupBox2.Controls.Add(this.lstMessages);
			this.groupBox2.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.groupBox2.Location = new System.Drawing.Point(0, 204);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(600, 232);
			this.groupBox2.TabIndex = 11;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Output";
			// 
			// btnClear
			// 
			this.btnClear.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.btnClear.Location = new System.Drawing.Point(423, 200);
			this.btnClear.Name = "btnClear";
			this.btnClear.TabIndex = 6;
			this.btnClear.Text = "Clear";
			this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
			// 
			// btnDeploy
			// 
			this.btnDeploy.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.btnDeploy.Location = new System.Drawing.Point(131, 200);
			this.btnDeploy.Name = "btnDeploy";
			this.btnDeploy.Size = new System.Drawing.Size(94, 23);
			this.btnDeploy.TabIndex = 3;
			this.btnDeploy.Text = "Deploy";
			this.btnDeploy.Click += new System.EventHandler(this.btnDeploy_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.btnCancel.Location = new System.Drawing.Point(498, 200);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(84, 23);
			this.btnCancel.TabIndex = 7;
			this.btnCancel.Text = "Close";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// btnExecute
			// 
			this.btnExecute.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.btnExecute.Location = new System.Drawing.Point(19, 200);
			this.btnExecute.Name = "btnExecute";
			this.btnExecute.Size = new System.Drawing.Size(112, 23);
			this.btnExecute.TabIndex = 2;
			this.btnExecute.Text = "Deploy and run";
			this.btnExecute.Click += new System.EventHandler(this.btnExecute_Click);
			// 
			// btnInstallSQLce
			// 
			this.btnInstallSQLce.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.btnInstallSQLce.Enabled = false;
			this.btnInstallSQLce.Location = new System.Drawing.Point(225, 200);
			this.btnInstallSQLce.Name = "btnInstallSQLce";
			this.btnInstallSQLce.Size = new System.Drawing.Size(112, 23);
			this.btnInstallSQLce.TabIndex = 4;
			this.btnInstallSQLce.TabStop = false;
			this.btnInstallSQLce.Text = "Install SDKs";
			this.btnInstallSQLce.Click += new System.EventHandler(this.btnInstallSQLce_Click);
			// 
			// btnCancelThread
			// 
			this.btnCancelThread.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.btnCancelThread.Location = new System.Drawing.Point(337, 200);
			this.btnCancelThread.Name = "btnCancelThread";
			this.btnCancelThread.Size = new System.Drawing.Size(86, 23);
			this.btnCancelThread.TabIndex = 5;
			this.btnCancelThread.Text = "Cancel";
			this.btnCancelThread.Click += new System.EventHandler(this.btnCancelThread_Click);
			// 
			// lstMessages
			// 
			this.lstMessages.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.lstMessages.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																						   this.columnHeader1});
			this.lstMessages.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lstMessages.Location = new System.Drawing.Point(8, 16);
			this.lstMessages.Name = "lstMessages";
			this.lstMessages.Size = new System.Drawing.Size(588, 168);
			this.lstMessages.TabIndex = 8;
			this.lstMessages.View = System.Windows.Forms.View.SmallIcon;
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "";
			this.columnHeader1.Width = 413;
			// 
			// groupBox1
			// 
			this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.groupBox1.Controls.Add(this.lstDevices);
			this.groupBox1.Location = new System.Drawing.Point(4, 7);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(596, 176);
			this.groupBox1.TabIndex = 10;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Choose the device";
			// 
			// lstDevices
			// 
			this.lstDevices.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.lstDevices.HorizontalScrollbar = true;
			this.lstDevices.Location = new System.Drawing.Point(8, 16);
			this.lstDevices.Name = "lstDevices";
			this.lstDevices.Size = new System.Drawing.Size(584, 147);
			this.lstDevices.TabIndex = 0;
			this.lstDevices.SelectedIndexChanged += new System.EventHandler(this.lstDevices_SelectedIndexChanged);
			// 
			// tabPage2
			// 
			this.tabPage2.Controls.Add(this.groupBox4);
			this.tabPage2.Controls.Add(this.groupBox3);
			this.tabPage2.Location = new System.Drawing.Point(4, 22);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Size = new System.Drawing.Size(600, 436);
			this.tabPage2.TabIndex = 1;
			this.tabPage2.Text = "Files to deploy";
			// 
			// groupBox4
			// 
			this.groupBox4.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.groupBox4.Controls.Add(this.btnRemoveFile);
			this.groupBox4.Controls.Add(this.btnAddFile);
			this.groupBox4.Controls.Add(this.lstAdditionalFiles);
			this.groupBox4.Location = new System.Drawing.Point(8, 200);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(592, 232);
			this.groupBox4.TabIndex = 9;
			this.groupBox4.TabStop = false;
			this.groupBox4.Text = "Additional files";
			this.groupBox4.Enter += new System.EventHandler(this.groupBox4_Enter);
			// 
			// btnRemoveFile
			// 
			this.btnRemoveFile.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.btnRemoveFile.Location = new System.Drawing.Point(296, 200);
			this.btnRemoveFile.Name = "btnRemoveFile";
			this.btnRemoveFile.Size = new System.Drawing.Size(88, 23);
			this.btnRemoveFile.TabIndex = 10;
			this.btnRemoveFile.Text = "Remove";
			this.btnRemoveFile.Click += new System.EventHandler(this.btnRemoveFile_Click);
			// 
			// btnAddFile
			// 
			this.btnAddFile.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.btnAddFile.Location = new System.Drawing.Point(208, 200);
			this.btnAddFile.Name = "btnAddFile";
			this.btnAddFile.Size = new System.Drawing.Size(88, 23);
			this.btnAddFile.TabIndex = 9;
			this.btnAddFile.Text = "Add...";
			this.btnAddFile.Click += new System.EventHandler(this.btnAddFile_Click);
			// 
			// lstAdditionalFiles
			// 
			this.lstAdditionalFiles.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.lstAdditionalFiles.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																								 this.File1,
																								 this.Destination1});
			this.lstAdditionalFiles.FullRowSelect = true;
			this.lstAdditionalFiles.Location = new System.Drawing.Point(8, 16);
			this.lstAdditionalFiles.Name = "lstAdditionalFiles";
			this.lstAdditionalFiles.Size = new System.Drawing.Size(576, 176);
			this.lstAdditionalFiles.TabIndex = 8;
			this.lstAdditionalFiles.View = System.Windows.Forms.View.Details;
			// 
			// File1
			// 
			this.File1.Text = "File";
			this.File1.Width = 284;
			// 
			// Destination1
			// 
			this.Destination1.Text = "Destination directory";
			this.Destination1.Width = 280;
			// 
			// groupBox3
			// 
			this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.groupBox3.Controls.Add(this.lstRequiredFiles);
			this.groupBox3.Location = new System.Drawing.Point(8, 8);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(592, 192);
			this.groupBox3.TabIndex = 8;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "Required files";
			this.groupBox3.Enter += new System.EventHandler(this.groupBox3_Enter);
			// 
			// lstRequiredFiles
			// 
			this.lstRequiredFiles.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.lstRequiredFiles.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																								this.FileCol,
																								this.DestinationCol});
			this.lstRequiredFiles.FullRowSelect = true;
			this.lstRequiredFiles.Location = new System.Drawing.Point(8, 16);
			this.lstRequiredFiles.Name = "lstRequiredFiles";
			this.lstRequiredFiles.Size = new System.Drawing.Size(576, 168);
			this.lstRequiredFiles.TabIndex = 7;
			this.lstRequiredFiles.View = System.Windows.Forms.View.Details;
			// 
			// FileCol
			// 
			this.FileCol.Text = "File";
			this.FileCol.Width = 283;
			// 
			// DestinationCol
			// 
			this.DestinationCol.Text = "Destination directory";
			this.DestinationCol.Width = 282;
			// 
			// Form1
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(608, 462);
			this.Controls.Add(this.tabControl1);
			this.Name = "Form1";
			this.Text = "Form1";
			this.Closing += new System.ComponentModel.CancelEventHandler(this.Form1_Closing);
			this.Load += new System.EventHandler(this.Form1_Load);
			this.tabControl1.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			this.tabPage2.ResumeLayout(false);
			this.groupBox4.ResumeLayout(false);
			this.groupBox3.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
		/// <summary>
		/// "reor" as the application name selects reorganization mode throughout the form.
		/// </summary>
		private bool inReorganization()
		{
			return (applicationName == "reor");
		}

		public bool Disposed()
		{
			return IsDisposed;
		}

		/// <summary>
		/// Blocks in the message loop until the form closes, then always reports true.
		/// </summary>
		public bool Execute()
		{
			System.Windows.Forms.Application.Run(this);
			return true;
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
		}
		/// <summary>
		/// Queue order matters. DeployActions must run first because it fills m_destnationDirs and
		/// m_infItems through ProcessAdditionalFiles. The queue then connects, creates destination
		/// folders, copies and installs the cab (or copies loose files when cabs are not
		/// supported), and finally starts the program.
		/// </summary>
		private void btnExecute_Click(object sender, System.EventArgs e)
		{
			m_cancel = false;
			iDevice = GetSelectedDevice();
			if (iDevice != null)
			{
				DeployActions();
				m_Queue.Enqueue(new EstablishConnectionAction(iDevice));
				if (!inReorganization())
				{
					foreach (DestinationDir destinationDir in m_destnationDirs.Values)
					{
						m_Queue.Enqueue(new MakeDirectoryAction(iDevice, destinationDir.DestinationPath, true));
					}
				}
				// With additional files the cab takes the extended name produced by
				// InfManager.GetExtendedInfFileName, matching the cab built from m_FileExtended.
				string cabFileName = sourceCabName;
				if (m_infItems != null && m_infItems.Count > 0)
				{
					cabFileName = InfManager.GetExtendedInfFileName(sourceCabName);
				}
				if (Jalnora.Common.Helpers.Devices.DeviceManager.CabSupport)
				{
					m_Queue.Enqueue(new CopyFilesAction(iDevice, new string[] {sourceCabDir + "\\" + cabFileName}, m_DeviceBaseDir));
					m_Queue.Enqueue(new ExecuteProcessAction(iDevice, "wceload.exe", "\"" + m_DeviceBaseDir + "\\" + cabFileName + "\"", true));
				}
				else
				{
					foreach (string file in m_RequiredFiles)
					{
						m_Queue.Enqueue(new CopyFilesAction(iDevice, new string[] {sourceCabDir + "\\" + file}, m_DeviceBaseDir));
					}
					foreach (InfItem infItem in m_infItems)
					{
						m_Queue.Enqueue(new CopyFilesAction(iDevice, new string[] {sourceCabDir + "\\" + infItem.FileName}, ((DestinationDir)m_destnationDirs[infItem.TagDirName]).DestinationPath));
					}
				}
				ExecuteProcessAction executeAction;
				executeAction = new ExecuteProcessAction(iDevice, m_DeviceBaseDir + "\\" + applicationName + ".exe", null, false);
				// When ExecuteStep unwinds past this action it cancels the run and closes the
				// form.
				executeAction.ExitAtEnding = true;
				m_Queue.Enqueue(executeAction);

				if (applicationName == "reor")
				{
					// In reorganization mode the REORGPGM.GEN copies are removed after the program
					// runs. The last removal also closes the form.
					m_Queue.Enqueue(new DeleteDesktopFile(Directory.GetParent(Directory.GetParent(sourceCabDir).Name) + "\\REORGPGM.GEN"));
					DeleteDesktopFile reor = new DeleteDesktopFile(sourceCabDir + "\\REORGPGM.GEN");
					reor.ExitAtEnding = true;
					m_Queue.Enqueue(reor);
				}

				ExecuteEnqueueActions();
			}
		}

		/// <summary>
		/// Picks an install set from the device type and the OSVersion string. Non-2003 types
		/// install only for OS versions "4000" or "5000"; otherwise only the connection is queued.
		/// </summary>
		private void btnInstallSQLce_Click(object sender, System.EventArgs e)
		{
			iDevice = GetSelectedDevice();
			if (iDevice != null)
			{
				m_Queue.Enqueue(new EstablishConnectionAction(iDevice));

				string deviceOS_Version = iDevice.OSVersion;
				if(m_DeviceType != DEVICE_TYPE.PPC_2003)
				{
					if(deviceOS_Version !=null && (deviceOS_Version == "4000" || deviceOS_Version=="5000"))
					{
						m_Queue.Enqueue(new InstallSdkAction(iDevice, m_Culture));
						m_Queue.Enqueue(new InstallSqlceAction(iDevice));
						m_Queue.Enqueue(new InstallSqlclientAction(iDevice));
					}
				}
				else if(deviceOS_Version !=null && deviceOS_Version.CompareTo("4200") < 0)
				{
					// only for ce 3
					m_Queue.Enqueue(new CopyFilesAction(iDevice, new string[] {m_WindowsCEDir  + "\\Diagnostics\\System_SR_enu.cab"}, @"\Windows" ,true));
					m_Queue.Enqueue(new ExecuteProcessAction(iDevice, "wceload.exe", "\\Windows\\System_SR_enu.cab",true));

					m_Queue.Enqueue(new CopyFilesAction(iDevice, new string[] {m_WindowsCEDir + "\\wce300\\x86\\netcf.core.ppc3.x86.cab"}, @"\Windows" ,true));
					m_Queue.Enqueue(new ExecuteProcessAction(iDevice, "wceload.exe", "\\Windows\\netcf.core.ppc3.x86.cab",true));

					m_Queue.Enqueue(new CopyFilesAction(iDevice, new string[] {m_WindowsCEDir + "\\wce300\\x86\\sql.ppc3.x86.CAB"}, @"\Windows" ,true));
					m_Queue.Enqueue(new ExecuteProcessAction(iDevice, "wceload.exe", "\\Windows\\sql.ppc3.x86.CAB",true));

					m_Queue.Enqueue(new CopyFilesAction(iDevice, new string[] {m_WindowsCEDir + "\\wce300\\x86\\sqlce.dev.ppc3.x86.CAB"}, @"\Windows" ,true));
					m_Queue.Enqueue(new ExecuteProcessAction(iDevice, "wceload.exe", "\\Windows\\sqlce.dev.ppc3.x86.CAB",true));

					m_Queue.Enqueue(new CopyFilesAction(iDevice, new string[] {m_WindowsCEDir + "\\wce300\\x86\\sqlce.ppc3.x86.CAB"}, @"\Windows" ,true));
					m_Queue.Enqueue(new ExecuteProcessAction(iDevice, "wceload.exe", "\\Windows\\sqlce.ppc3.x86.CAB",true));
				}
				else
				{
					m_Queue.Enqueue(new CopyFilesAction(iDevice, new string[] {m_WindowsCEDir + "\\Diagnostics\\System_SR_enu.cab"}, @"\Windows" ,true));
					m_Queue.Enqueue(new ExecuteProcessAction(iDevice, "wceload.exe", "\\Windows\\System_SR_enu.cab",true));

					m_Queue.Enqueue(new CopyFilesAction(iDevice, new string[] {m_WindowsCEDir + "\\wce400\\x86\\netcf.all.wce4.x86.cab"}, @"\Windows" ,true));
					m_Queue.Enqueue(new ExecuteProcessAction(iDevice, "wceload.exe", "\\Windows\\netcf.all.wce4.x86.cab",true));

					m_Queue.Enqueue(new CopyFilesAction(iDevice, new string[] {m_WindowsCEDir + "\\wce400\\x86\\sqlce.wce4.x86.cab"}, @"\Windows" ,true));
					m_Queue.Enqueue(new ExecuteProcessAction(iDevice, "wceload.exe", "\\Windows\\sqlce.wce4.x86.cab",true,true));

					m_Queue.Enqueue(new CopyFilesAction(iDevice, new string[] {m_WindowsCEDir + "\\wce400\\x86\\sqlce.dev.wce4.x86.cab"}, @"\Windows" ,true));
					m_Queue.Enqueue(new ExecuteProcessAction(iDevice, "wceload.exe", "\\Windows\\sqlce.dev.wce4.x86.cab",true,true));

					m_Queue.Enqueue(new CopyFilesAction(iDevice, new string[] {m_WindowsCEDir + "\\wce400\\x86\\sql.wce4.x86.cab"}, @"\Windows" ,true));
					m_Queue.Enqueue(new ExecuteProcessAction(iDevice, "wceload.exe", "\\Windows\\sql.wce4.x86.cab",true, true));
				}
				ExecuteEnqueueActions();
			}
		}
		private void btnCancelThread_Click(object sender, System.EventArgs e)
		{
			CancelThread();
		}

		/// <summary>
		/// Sets the cancel flag first so ExecuteStep stops recursing. If the worker is still
		/// running, it ends the device process and aborts the thread. Errors are swallowed, and the
		/// buttons are always re-enabled.
		/// </summary>
		private void CancelThread()
		{
			try
			{
				m_cancel = true;
				if(m_Thread!= null && m_Thread.IsAlive)
				{
					if (iDevice!= null)
					{
						iDevice.TerminateProcess(m_handle);
					}
					m_Thread.Abort();
					AddMessage("Action cancelled",false);
				}
			}
			catch
			{
			}
			finally
			{
				EnableControls();
			}
		}

		private void DisableControls()
		{
			btnExecute.Enabled = false;
			btnDeploy.Enabled = false;
			btnInstallSQLce.Enabled = false;
			btnCancelThread.Enabled = true;
		}

		/// <summary>
		/// Requires a selected device, because GetSelectedDevice returns null when nothing is
		/// selected.
		/// </summary>
		private bool isEmulatorSelected()
		{
			Jalnora.Common.Helpers.Devices.Device device = GetSelectedDevice();
			return device.IsEmulator;
		}

		private void EnableControls()
		{
			btnExecute.Enabled = true;
			btnDeploy.Enabled = true;
			btnInstallSQLce.Enabled = true;
			btnCancelThread.Enabled = false;
		}

		/// <summary>
		/// Returns at once after starting the worker; the buttons stay disabled until NotifyEnd
		/// re-enables them through Invoke.
		/// </summary>
		public bool ExecuteEnqueueActions()
		{
			DisableControls();
			m_Thread = new Thread(new ThreadStart(ExecuteStep));
			m_Thread.Start();

			return true;
		}

		/// <summary>
		/// Runs one queued action per call and recurses for the next, so stack depth equals the
		/// number of actions run. The next action runs only if this one succeeded or has
		/// ContinueOnError, and the run was not cancelled.
		/// </summary>
		public void ExecuteStep()
		{
			Action action = null;
			if (m_Queue.Count>0)
			{
				action = (Action) m_Queue.Dequeue();
				if (action.Execute() || action.ContinueOnError)
				{
					if(!m_cancel)
					{
						ExecuteStep();
					}
				}
			}
			// NotifyEnd runs in every frame as the recursion unwinds, so leftover actions after a
			// failure are discarded and the queue is empty for the next button press.
			NotifyEnd();
			// Each frame checks only the action it dequeued. For a queue A, B, C where C has
			// ExitAtEnding, the close happens in C's frame, after the empty frame below it has
			// returned.
			if(action !=null && action.ExitAtEnding)
			{
				try
				{
					// Both calls are marshalled to the UI thread. There CancelThread still sees
					// this worker alive and aborts it. Any exception is ignored.
					CancelAndCloseDelegate cancel = new CancelAndCloseDelegate(this.CancelThread);
					CancelAndCloseDelegate close = new CancelAndCloseDelegate(this.Close);
					this.Invoke(cancel);
					this.Invoke(close);
				}
				catch
				{
				}
			}
		}

		/// <summary>
		/// Clears the queue and re-enables the buttons on the UI thread; any exception from Invoke
		/// is ignored.
		/// </summary>
		public void NotifyEnd()
		{
			m_Queue.Clear();
			EnableControlsDelegate ed = new EnableControlsDelegate(this.EnableControls);
			try
			{
				this.Invoke(ed);
			}
			catch
			{
			}
		}

		/// <summary>
		/// AddMessageGUI writes through this property, so assigning another ListView redirects all
		/// progress messages.
		/// </summary>
		public ListView LstMessages
		{
			get{return this.lstMessages;}
			set{this.lstMessages = value;}
		}

		/// <summary>
		/// Keeps the window responsive by processing pending window messages.
		/// </summary>
		public void Update(int percentage)
		{
			System.Windows.Forms.Application.DoEvents();
		}

		public delegate void EnableControlsDelegate();

		/// <summary>
		/// Starts a program at a fixed device path through RAPI, initialising and releasing the
		/// connection around the single call.
		/// </summary>
		public void StartApp()
		{
			ProcessInfo pi;
			pi = new ProcessInfo();
			CeRapiInit(IntPtr.Zero);
			CeCreateProcess(Marshal.StringToHGlobalUni("\\Program Files\\TestPocket\\TestPocket.exe"), null, IntPtr.Zero, IntPtr.Zero, 0, 0, IntPtr.Zero, null, IntPtr.Zero, ref pi);
			CeRapiUninit(IntPtr.Zero);
		}

		public delegate void AddMessageDelegate(string value, bool importantMessage);

		public delegate void CancelAndCloseDelegate();

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			try
			{
				CancelThread();
				Close();
			}
			catch
			{
			}
		}

		/// <summary>
		/// Selecting a device re-enables the SDK install button.
		/// </summary>
		private void lstDevices_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			btnInstallSQLce.Enabled = true;
		}

		/// <summary>
		/// The list box index maps directly into m_Devices because both were filled in the same
		/// loop; returns null when nothing is selected.
		/// </summary>
		private Jalnora.Common.Helpers.Devices.Device GetSelectedDevice()
		{
			if (lstDevices.SelectedIndex>=0)
			{
				Jalnora.Common.Helpers.Devices.Device d = m_Devices[lstDevices.SelectedIndex] as Jalnora.Common.Helpers.Devices.Device;
				return d;
			}
			return null;
		}


		private void Form1_Load(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// Stops any running worker and device process before the form goes away.
		/// </summary>
		private void Form1_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			CancelThread();
		}

		private void btnAddFile_Click(object sender, System.EventArgs e)
		{
			OpenFileDialog fileDialog = new OpenFileDialog();
			fileDialog.InitialDirectory = this.m_CurrentDirectory;
			fileDialog.Filter = "exe files (*.exe)|*.exe|All files (*.*)|*.*";
			// Index 2 selects "All files (*.*)", so files of any type are shown by default.
			fileDialog.FilterIndex = 2 ;
			fileDialog.RestoreDirectory = true ;
			fileDialog.CheckPathExists = true;
			fileDialog.CheckFileExists = true;
			fileDialog.Multiselect = true;
			if(fileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
			{
				InputDialog destinationDirForm = new InputDialog();
				if (fileDialog.FileNames.Length > 0)
				{
					// The suggested destination depends only on the first picked file. If it lies
					// outside the model folder, its parent folder name is added under
					// m_DestinationDir, for example files in C:\model\img give
					// m_DestinationDir\img.
					if (Path.GetDirectoryName(fileDialog.FileNames[0]) != m_CurrentDirectory)
					{
						destinationDirForm.txtDirectory.Text = Path.Combine(m_DestinationDir, Directory.GetParent(fileDialog.FileNames[0]).Name) ;
					}
					else
					{
						destinationDirForm.txtDirectory.Text = m_DestinationDir;
					}
					if(destinationDirForm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
					{
						string destinationDir = destinationDirForm.txtDirectory.Text;
						// Trailing slashes, backslashes and spaces are trimmed so that "\App\" and
						// "\App" count as the same destination in the duplicate check.
						destinationDir = destinationDir.TrimEnd(new char[]{'/', '\\', ' '});
						ArrayList duplicates = new ArrayList();
						foreach (string fileName in fileDialog.FileNames)
						{
							ListViewItem item = new ListViewItem(fileName);
							item.SubItems.Add(destinationDir);
							bool duplicate = false;
							foreach (ListViewItem existingItem in lstAdditionalFiles.Items)
							{
								// A duplicate has the same file name (ignoring its folder and
								// case) and the same destination as an existing row. Duplicates
								// are skipped and reported together in one message box.
								if (Path.GetFileName(existingItem.Text.ToLower()) == Path.GetFileName(fileName.ToLower()) && existingItem.SubItems[1].Text.ToLower() == destinationDir.ToLower())
								{
									duplicate = true;
								}
							}
							if (!duplicate)
							{
								lstAdditionalFiles.Items.Add(item);
							}
							else
							{
								duplicates.Add(Path.GetFileName(fileName));
							}
						}
						if (duplicates.Count > 0)
						{
							string fileNames = "";
							foreach (string fileName in duplicates)
							{
								fileNames += fileName + " ";
							}
							if (duplicates.Count > 1)
							{
								MessageBox.Show("Files " + fileNames + " have already been added.");
							}
							else
							{
								MessageBox.Show("File " + fileNames + " has already been added.");
							}
						}
					}
				}
			}
		}

		private void btnRemoveFile_Click(object sender, System.EventArgs e)
		{
			// The selection is copied first because removing items while enumerating SelectedItems
			// would change that collection during the loop.
			ArrayList items = new ArrayList();
			foreach (ListViewItem item in lstAdditionalFiles.SelectedItems)
			{
				items.Add(item);
			}

			foreach (ListViewItem item in items)
			{
				lstAdditionalFiles.Items.Remove(item);
			}
		}

		private void groupBox4_Enter(object sender, System.EventArgs e)
		{
		
		}

		private void groupBox3_Enter(object sender, System.EventArgs e)
		{
		
		}

		/// <summary>
		/// Queues only desktop-side steps. In reorganization mode it copies REORGPGM.GEN next to
		/// the model and builds the cab from the original INF. In the normal mode it builds from
		/// the extended INF when additional files exist.
		/// </summary>
		private void DeployActions()
		{
			if(inReorganization())
			{
				m_Queue.Enqueue(new CopyDesktopFile(Directory.GetParent(Directory.GetParent(sourceCabDir).Name) + "\\REORGPGM.GEN", sourceCabDir + "\\REORGPGM.GEN",true));
				m_Queue.Enqueue(new MakeCabAction(m_File,m_CabDir, null, null, null));

				string verStamp = Config.GetValueOf("VER_STAMP") ;
				string cabPath = sourceCabDir + "\\reorg_history\\";
				string cabName = applicationName + verStamp + ".cab";
				// The history folder is created now, while the queue is being built, not when the
				// actions run.
				if(!Directory.Exists(cabPath))
				{
					Directory.CreateDirectory(cabPath);
				}
				if (Jalnora.Common.Helpers.Devices.DeviceManager.CabSupport)
				{
					m_Queue.Enqueue(new CopyDesktopFile(sourceCabDir + "\\" + sourceCabName, cabPath + applicationName + verStamp + ".cab",true));
				}
			}
			else
			{
				if (ProcessAdditionalFiles())
				{
				if (m_infItems != null && m_infItems.Count> 0)
				{
					m_Queue.Enqueue(new MakeCabAction(m_FileExtended, m_CabDir, m_infItems, m_sourceDiskNames, m_destnationDirs));
				}
				else
				{
					// With no additional files, a leftover extended INF from an earlier run is
					// deleted so it no longer holds the previous extra files; a failed delete is
					// ignored.
					if (File.Exists(m_FileExtended))
					{
						try
						{
							File.Delete(m_FileExtended);
						}
						catch
						{
						}
					}
					m_Queue.Enqueue(new MakeCabAction(m_File,m_CabDir, null, null, null));
				}
				}
	
			}
		}

		/// <summary>
		/// Builds the cab without connecting to a device or running anything on it.
		/// </summary>
		private void btnDeploy_Click(object sender, System.EventArgs e)
		{
			m_cancel = false;
			DeployActions();
			ExecuteEnqueueActions();
		}

		/// <summary>
		/// Safe to call from the worker thread: it marshals to the UI thread through Invoke when
		/// needed.
		/// </summary>
		public void AddMessage(string value, bool importantMessage)
		{
			SyriZoMobileGUI.AddMessageDelegate d = new AddMessageDelegate(AddMessageGUI);
			if (this.InvokeRequired)
			{
				this.Invoke(d, new object[] {value, importantMessage});
			}
			else
			{
				AddMessageGUI(value, importantMessage);
			}
		}
		/// <summary>
		/// The list always ends with a placeholder " " item. A new message overwrites that item and
		/// a fresh placeholder is added and scrolled into view. For example, "A" on an empty list
		/// gives ["A"," "], and then "B" gives ["A","B"," "].
		/// </summary>
		private void AddMessageGUI(string value, bool importantMessage)
		{
			ListViewItem lastItem = null;
			if (LstMessages.Items.Count == 0)
			{
				lastItem  = new ListViewItem(value);
				LstMessages.Items.Add(lastItem);
			}
			else
			{
				LstMessages.Items[LstMessages.Items.Count -1 ].Text = value;
				lastItem = LstMessages.Items[LstMessages.Items.Count -1 ];
			}
			if (importantMessage)
			{
				// Bold is applied to the item that now holds this message, not to the new
				// placeholder.
				lastItem.Font = new Font(lastItem.Font.FontFamily, lastItem.Font.SizeInPoints, FontStyle.Bold);
			}
			LstMessages.EnsureVisible(LstMessages.Items.Add(new ListViewItem(" ")).Index);
		}

		private void btnClear_Click(object sender, System.EventArgs e)
		{
			// After clearing, the item count is zero, so the next AddMessageGUI takes its
			// empty-list branch and rebuilds the placeholder.
			lstMessages.Clear();
		}
	}
}
