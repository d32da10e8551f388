/*
 * Defines a queued deployment step and one concrete step that creates a directory on a device.
 * Each step reports success from Execute. Its ContinueOnError flag tells the queue runner in the
 * sibling file whether a failure ends the run. MakeDirectoryAction first looks the path up on the
 * device. If the lookup reports a missing file or directory, it walks the path prefix by prefix
 * before creating it.
 */
using System;
using System.IO;
using Jalnora.Common.Helpers.Devices;
using Microsoft.Win32;


namespace SelveVia
{
	public abstract class Action 
	{
		public string StartMessage;
		public string SuccessEndMessage;
		public string FailedEndMessage;

		public Device Device;

		public bool Succeded = false;
		public bool ContinueOnError = false;
		public bool ExitAtEnding = false;

		public int ExitCode = 0;

		public abstract bool Execute();

		public Action(Device device) {
			this.Device = device;
			ContinueOnError = false;
			ExitAtEnding = false;
		}				
	}

	public class MakeDirectoryAction : Action 
	{
		public string DestinationDir;
		private UInt64 l;

		/// <summary>
		/// A trailing slash is stripped, so "\\Temp\\App\\" is stored as "\\Temp\\App"; a null path
		/// stays null.
		/// </summary>
		public MakeDirectoryAction(Device device, string destDir,
								   bool continueOnError) : base(device) 
		{
			if ((destDir != null) && (destDir.EndsWith("\\") || destDir.EndsWith("/")))
				this.DestinationDir = Path.GetDirectoryName(destDir);
			else
				this.DestinationDir = destDir; 

			this.ContinueOnError = continueOnError;
		}
        

		public override bool Execute() 
		{
		
			System.IO.FileAttributes attributes = 0;
		
			try
			{
				// GetFileInfo fills in the attributes of DestinationDir, and CreateDir decides
				// from them whether to create it.
				Device.GetFileInfo(DestinationDir, out attributes, out l);

				return CreateDir(attributes, l);
			}
			catch(Exception ex)
			{
                if (ex is Jalnora.Common.Helpers.Devices.GxNoSuchDirectoryException
                    || ex is Jalnora.Common.Helpers.Devices.GxNoSuchFileException)
				{
					// Splitting on both separators and skipping blank tokens turns "\\Program
					// Files\\App" into the prefixes "Program Files" and "Program Files/App".
					// Failures on each prefix are swallowed, and the method then returns true.
					char[] tokenSeparators = new char[] {'/', '\\'};
					string[] toks = DestinationDir.Split(tokenSeparators);
					
					string dirpath = "";
					for(int i = 0; i < toks.Length; i++)
					{
						try
						{
							if (toks[i].Trim() != "")
							{
								if (dirpath == "") {
									dirpath = toks[i];
								}
								else {
									dirpath = dirpath + '/' + toks[i];
								}

								try
								{
									Device.GetFileInfo(dirpath, out attributes, out l);
								} 
								catch
								{
								}

								try 
								{
									CreateDir(attributes, l);
								}
								catch
								{
								}
							}
						}
						catch
						{
						}
					}			
				}
				else
					return CreateDir(attributes, l);
			}

			return true;
		}
        

		private bool CreateDir(System.IO.FileAttributes fileAttributes, UInt64 l)
		{						
            int attrs;            
			// A FileAttributes value with no named flag, such as 0 left by an empty lookup,
			// formats as digits, so TryParse succeeds. Either that or a missing Directory flag
			// leads to creation. False comes only from the device reporting that the directory
			// already exists.
			if (Int32.TryParse(fileAttributes.ToString(), out attrs) || 
				((fileAttributes & System.IO.FileAttributes.Directory) != System.IO.FileAttributes.Directory))
			{
				try 
				{
					SyriZoMobile.AddMessage("Creating directory " + DestinationDir + "...", false);
					Device.CreateDirectory(DestinationDir);
				} 
				catch(Jalnora.Common.Helpers.Devices.GxDirectoryExistsException ex)
				{
					Console.WriteLine(ex.Message);
					//Already exists file or directory 
					SyriZoMobile.AddMessage("Directory '" + DestinationDir + "' already exists", false);
					return false;
				}	
			}

			return true;
		}
	}
}
