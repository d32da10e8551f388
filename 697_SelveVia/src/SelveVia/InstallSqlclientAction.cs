/*
 * Installs the SQL Server Client 2.0 cabs on the device unless it already has them. Each cab is
 * copied from a local folder found by registry lookup to \Windows, and wceload.exe is run on it.
 */
using System;
using System.IO;
using System.Collections;
using Jalnora.Common.Helpers.Devices;

namespace SelveVia
{
    public class InstallSqlclientAction : Action
    {
        public InstallSqlclientAction(Device device): base(device)
        {
            this.StartMessage = "Installing SQL Server Client 2.0.";
            this.FailedEndMessage = "Failed to install SQL Server Client 2.0.";
        }

        public override bool Execute()
        {
            try
            {
                // Either the registry version key or an existing \Windows\dbnetlib.dll on the
                // device counts as installed, and the file check runs only when the key is empty.
                bool installed = this.Device.ReadRegKey("HKLM\\SOFTWARE\\Microsoft\\SQL Client 2.0\\MajorVersion") != "" || this.Device.FileExists("\\Windows\\dbnetlib.dll");

                string OSVersion = Device.OSVersion;
                string wceVersionFolder = "wce" + OSVersion.Substring(0, 3);

                ArrayList list = new ArrayList();

                if (installed == false)
                {
                    SyriZoMobile.AddMessage(this.StartMessage, false);

                    string path = Config.ReadRegKey("HKEY_LOCAL_MACHINE\\SOFTWARE\\Microsoft\\.NETCompactFramework\\v2.0.0.0\\WindowsCE\\AssemblyFoldersEx\\SqlClient\\");
                    // Falls back to the SqlClientv35 key only for an empty result, not for a null
                    // one.
                    if (path == String.Empty)
                    {
                        path = Config.ReadRegKey("HKEY_LOCAL_MACHINE\\SOFTWARE\\Microsoft\\.NETCompactFramework\\v2.0.0.0\\WindowsCE\\AssemblyFoldersEx\\SqlClientv35\\");
                    }

                    // The folder is combined with wceVersionFolder and the CPU name; for example,
                    // F\wce400\C for OSVersion 4000.
                    string fullpath = Path.Combine(Path.Combine(path, wceVersionFolder), Device.CPUName);

                    // Two cabs per case, client first and then dev. OSVersion 4000 is checked
                    // before IsSmartPhone.
                    if (OSVersion == "4000")
                    {
                        list.Add(fullpath + "\\sql.ppc.wce4.armv4.CAB");
                        list.Add(fullpath + "\\sql.dev.enu.ppc.wce4.armv4.CAB");
                    }
                    else if (Device.IsSmartPhone)
                    {
                        list.Add(fullpath + "\\sql.phone.wce5.armv4i.CAB");
                        list.Add(fullpath + "\\sql.dev.ENU.phone.wce5.armv4i.CAB");
                    }
                    else
                    {
                        list.Add(fullpath + "\\sql.ppc.wce5.armv4i.CAB");
                        list.Add(fullpath + "\\sql.dev.ENU.ppc.wce5.armv4i.CAB");
                    }

                    foreach (string file in list)
                    {
                        string fileName = Path.GetFileName(file);
                        // The results of the copy and the install are ignored; only an exception
                        // makes this action return false.
                        new CopyFilesAction(this.Device, new string[] { file }, "\\Windows", true).Execute();
                        new ExecuteProcessAction(this.Device, "wceload.exe", "\\Windows\\" + fileName, true).Execute();
                    }
                }
                else
                {
                    SyriZoMobile.AddMessage("SQL Client already installed", false);
                }
                return true;
            }
            catch (Exception e)
            {
                // The exception text goes only to the console; the posted message is the fixed
                // failure text.
                Console.WriteLine(e.Message);
                SyriZoMobile.AddMessage(FailedEndMessage, false);
                return false;
            }
        }
    }
}
