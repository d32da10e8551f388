/*
 * Creates an IIS virtual directory from a command line giving a name (URL or server/dir form) and
 * a physical path. Main reads the optional flags, splits the name into a server host and a
 * directory name, converts the physical path to the server's local form, then has IISManager
 * create the directory on that server. UNCToLocalPath calls DriveLetterToNetworkPath first, so a
 * mapped drive letter becomes a UNC path before share matching. Errors are printed rather than
 * thrown, and past argument checking the exit code stays 0.
 */
using VirtualDir;
using System;
using System.IO;

namespace VirtualDir
{
	class CreateVDir
	{
		static int Main(string[] args)
		{					
			int exitCode = 0;

			if(args.Length<2)
			{
				Console.WriteLine("EldeRen Virtual Directory Creation Tool");
                Console.WriteLine("Usage: VirtualDir <VirDirName> <DirPath> [-nooverwrite] [-mode <Mode>]");
				return -1;
			}
		
			bool overwrite=true;
			string httpMode = ""; 
			if(args.Length>2)
			{	
				// Options start at the third argument; -mode consumes the following argument by
				// advancing i, and a trailing -mode with nothing after it leaves httpMode empty.
				for(int i=2;i<args.Length;i++)
				{
					if(args[i].Trim().ToLower()=="-nooverwrite")
					{
						overwrite=false;
					}
					if(args[i].Trim().ToLower()=="-mode")
					{
						if(i+1<args.Length)
						{
							i++;
							httpMode=args[i];
						}
					}
				}
			}

			string vDirName, lPath, server, physDir;

			try
			{
				vDirName=args[0];				
				lPath=args[1];

				try
				{
					System.Uri vDir = new Uri(args[0]);
					server = vDir.Host;

					if (!vDir.LocalPath.EndsWith("/"))
						physDir = System.IO.Path.GetDirectoryName(vDir.LocalPath + "/").TrimStart(new char[] { System.IO.Path.DirectorySeparatorChar });
					else
						physDir = System.IO.Path.GetDirectoryName(vDir.LocalPath).TrimStart(new char[] { System.IO.Path.DirectorySeparatorChar });
				}
				catch
				{
					// Reached when the name is not an absolute URI: "web1/app/" loses its slash
					// and splits into server "web1" and physDir "app"; a name without "/" makes
					// items[1] throw, reported by the outer catch.
					if(vDirName.StartsWith("http://"))
					{
						vDirName=vDirName.Substring(7);
					}
					if(vDirName.EndsWith("/")) 
					{
						vDirName = vDirName.Substring(0, vDirName.Length-1);
					}
					string[] items = vDirName.Split('/');
					server = items[0];
					physDir = items[1];
					
					if(lPath.EndsWith("\\")) 
					{
						lPath = lPath.Substring(0, lPath.Length-1);
					}
				}

				try
				{
					IISManager iisManager=new IISManager(server);
					iisManager.Connect();
					lPath = UNCToLocalPath(server, lPath);
					iisManager.CreateVirtualDirectory(physDir,lPath,overwrite,httpMode);
				}
				catch(Exception e)
				{				
					// An error saying the directory already exists is treated as success and
					// prints nothing.
					if(!IISManager.AlreadyExistsException(e))
					{
						if (IISManager.IISNotInstalled(e))
						{
							Console.WriteLine("Error connecting to IIS. Check it is installed");
						}
						else
						{
							Console.WriteLine(e.Message);
						}
						Console.WriteLine("Virtual directory couldn’t be created");
					}
				}
			}
			catch
			{
				Console.WriteLine("VirtualDir - Error in parameter: "+args[0]);
				Console.WriteLine("Virtual directory couldn’t be created");
			}
			return exitCode;
		}


        /// <summary>
        /// If the UNC host equals serverName, the last segment of the directory root is matched
        /// against the server's share names: "\\web1\site\app" with share "site" at "D:\www"
        /// becomes "D:\www\app". Any exception returns the input path unchanged.
        /// </summary>
        private static string UNCToLocalPath(string serverName, string path)
        {
            try
            {

                string fullPath = DriveLetterToNetworkPath(path);
                Uri vDir = new Uri(fullPath);
                string server = vDir.Host;
                string[] parts = System.IO.Directory.GetDirectoryRoot(fullPath).Split(System.IO.Path.DirectorySeparatorChar);

                if (vDir.IsUnc && server != null && server.Length > 0 && server.ToLower() == serverName.ToLower() && parts != null && parts.Length > 0)
			{
                    string root = parts[parts.Length - 1];
                    System.Management.ManagementClass sharepath = new System.Management.ManagementClass(string.Format(@"\\{0}\root\cimv2:Win32_Share", server));
                    foreach (System.Management.ManagementObject m in sharepath.GetInstances())
                    {
                        if (((string)m["Name"]).ToLower() == root.ToLower())
                        {
                            return fullPath.Replace(System.IO.Directory.GetDirectoryRoot(fullPath), (string)m["Path"]);
                        }
                    }
                }

				return fullPath;
            }
			catch (Exception)
			{ 
				return path;
			}
		}

		private  static string DriveLetterToNetworkPath(string path)
         {
			// Only paths the Uri reports as loopback are checked; for a network drive Z:, "Z:\app"
			// is rebuilt from the drive's registered RemotePath, such as "\\web1\site\app".
			Uri vDir = new Uri(path);

			if(vDir.IsLoopback)
			{
				System.IO.DriveInfo driveInfo = new System.IO.DriveInfo(path);
				if (driveInfo.DriveType == System.IO.DriveType.Network)
				{
					Microsoft.Win32.RegistryKey hkcu = Microsoft.Win32.Registry.CurrentUser;
					string key = "Network\\" + driveInfo.Name.Substring(0, 1);
					string value = (string)hkcu.OpenSubKey(key, false).GetValue("RemotePath");
					return System.IO.Path.Combine(value, path.Replace(driveInfo.Name, ""));
				}
				return path;
			}
            return path;
		}
	}
}
