/*
 * Installs SQL Server Mobile cabs on the device. A chain of Config.ReadRegKey lookups finds a
 * local folder holding the cabs and also decides the version label and the cab file prefix. It
 * then builds three cab paths (engine, replication, dev) for the device type and copies and
 * installs each one with wceload.exe.
 */
using System;
using System.IO;
using System.Collections;
using Jalnora.Common.Helpers.Devices;

namespace SelveVia
{
    public class InstallSqlceAction: Action
    {
        public InstallSqlceAction(Device device) : base(device)
        {
            this.StartMessage = "Installing SQL Server Mobile {0}.";
            this.FailedEndMessage = "Failed to install SQL Server Mobile.";
        }

        public override bool Execute()
        {
            try
            {
                // Only the 3.5 device key is checked; a non-empty value counts as installed.
                bool installed30 = this.Device.ReadRegKey("HKLM\\SOFTWARE\\Microsoft\\Microsoft SQL Server Compact Edition\\v3.5\\Version") != "";

                string OSVersion = Device.OSVersion;
                string wceVersionFolder = "wce" + OSVersion.Substring(0, 3);

                ArrayList list = new ArrayList();

                string path = Config.ReadRegKey("HKEY_LOCAL_MACHINE\\SOFTWARE\\Microsoft\\.NETCompactFramework\\v3.5.0.0\\WindowsCE\\AssemblyFoldersEx\\Microsoft SQL Server Compact Edition\\");
                // For a null or empty result, it falls back to the InstallDir key and adds the
                // Devices subfolder only when that key is found.
                if ((path == null) || (path == String.Empty))
                {
                    path = Config.ReadRegKey("HKEY_LOCAL_MACHINE\\SOFTWARE\\Microsoft\\Microsoft SQL Server Compact Edition\\v3.5\\InstallDir");
                    if ((path != null) && (path != String.Empty))
                    {
                        path = Path.Combine(path, "Devices");
                    }
                }

                // Runs when the device lacks the key or when a cab folder was found, so a found
                // folder leads to an install even on a device that already reports 3.5.
                if (installed30 == false || !String.IsNullOrEmpty(path))
                {
                    string version = "3.5";
                    string root = "\\sqlce";
                    // These fallbacks compare with String.Empty only, so a null path skips them.
                    // Each fallback switches the label to 2.0, and the SqlMobile key also switches
                    // the prefix to \sqlce30.
                    if (path == String.Empty)
                    {
                        path = Config.ReadRegKey("HKEY_LOCAL_MACHINE\\SOFTWARE\\Microsoft\\.NETCompactFramework\\v2.0.0.0\\WindowsCE\\AssemblyFoldersEx\\SqlMobile\\");
                        root = "\\sqlce30";
                        version = "2.0";
                    }
                    if (path == String.Empty)
                    {
                        path = Config.ReadRegKey("HKEY_LOCAL_MACHINE\\SOFTWARE\\Microsoft\\.NETCompactFramework\\v2.0.0.0\\WindowsCE\\AssemblyFoldersEx\\SqlServerCompactEdition\\");
                        root = "\\sqlce";
                        version = "2.0";
                    }

                    SyriZoMobile.AddMessage(string.Format(this.StartMessage, version), false);

                    // Example: folder F, OSVersion 5010 and CPU name C give F\wce501\C.
                    string fullpath = Path.Combine(Path.Combine(path, wceVersionFolder), Device.CPUName);

                    // OSVersion 4000 is checked before IsSmartPhone. For example, root \sqlce on a
                    // phone gives sqlce.phone.wce5.armv4i.CAB.
                    if (OSVersion == "4000")
                    {
                        list.Add(fullpath + root + ".ppc.wce4.armv4.CAB");
                        list.Add(fullpath + root + ".repl.ppc.wce4.armv4.CAB");
                        list.Add(fullpath + root + ".dev.enu.ppc.wce4.armv4.CAB");
                    }
                    else if (Device.IsSmartPhone)
                    {
                        list.Add(fullpath + root + ".phone.wce5.armv4i.CAB");
                        list.Add(fullpath + root + ".repl.phone.wce5.armv4i.CAB");
                        list.Add(fullpath + root + ".dev.ENU.phone.wce5.armv4i.CAB");
                    }
                    else
                    {
                        list.Add(fullpath + root + ".ppc.wce5.armv4i.CAB");
                        list.Add(fullpath + root + ".repl.ppc.wce5.armv4i.CAB");
                        list.Add(fullpath + root + ".dev.ENU.ppc.wce5.armv4i.CAB");
                    }

                    foreach (string file in list)
                    {
                        string fileName = Path.GetFileName(file);
                        // Each cab is copied to \Windows and installed in list order; the results
                        // of these calls are ignored.
                        new CopyFilesAction(this.Device, new string[] { file }, "\\Windows", true).Execute();
                        new ExecuteProcessAction(this.Device, "wceload.exe", "\\Windows\\" + fileName, true).Execute();
                    }
                }
                else
                {
                    SyriZoMobile.AddMessage("SQL Mobile already installed", false);
                }

                return true;
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                SyriZoMobile.AddMessage(this.FailedEndMessage, false);
                return false;
            }
        }
    }
}
