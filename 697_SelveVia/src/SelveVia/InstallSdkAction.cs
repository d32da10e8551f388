/*
 * Installs the .NET Compact Framework on the device when none of four runtime registry keys is
 * present. It picks a 2.0 or 3.5 install root through Config.ReadRegKey and builds a list of two
 * cab paths: a localized message cab chosen from the culture and a runtime cab chosen from the
 * device OS version. It then copies each cab to \Windows and runs wceload.exe on it as an
 * installation. StartMessage and FailedEndMessage carry a {0} placeholder that is filled with the
 * chosen version.
 */
using System;
using System.IO;
using System.Collections;
using Jalnora.Common.Helpers.Devices;

namespace SelveVia
{
    public class InstallSdkAction : Action
    {
        /// <summary>
        /// Culture name passed to the constructor; only its prefix is compared when picking a
        /// message cab.
        /// </summary>
        string culture;

        public InstallSdkAction(Device device, string idiom): base(device)
        {
            this.StartMessage = "Installing .NET Compact Framework {0}.";
            this.FailedEndMessage = "Failed to install .NET Compact Framework {0}.";

            culture = idiom;
        }

        /// <summary>
        /// Maps the culture prefix to the 2.0 message cab base name. For example, zh-TW gives
        /// System_SR_CHT, and any unmatched culture falls back to the English name.
        /// </summary>
        private string ResourcesCab20
        {
            get
            {
                if (culture.StartsWith("en"))
                {
                    return "System_SR_ENU";
                }
                else if (culture.StartsWith("es"))
                {
                    return "System_SR_ES";
                }
                else if (culture.StartsWith("pt"))
                {
                    return "System_SR_pt-BR";
                }
                else if (culture.StartsWith("it"))
                {
                    return "System_SR_IT";
                }
                else if (culture.StartsWith("zh-T"))
                {
                    return "System_SR_CHT";
                }
                else if (culture.StartsWith("zh-C"))
                {
                    return "System_SR_CHS";
                }
                else
                {
                    return "System_SR_ENU";
                }
            }
        }
        /// <summary>
        /// Same mapping for the 3.5 message cabs, with the same English fallback; for example,
        /// pt-BR gives NETCFv35.Messages.PT.
        /// </summary>
        private string ResourcesCab35
        {
            get
            {
                if (culture.StartsWith("en"))
                {
                    return "NETCFv35.Messages.EN";
                }
                else if (culture.StartsWith("es"))
                {
                    return "NETCFv35.Messages.ES";
                }
                else if (culture.StartsWith("pt"))
                {
                    return "NETCFv35.Messages.PT";
                }
                else if (culture.StartsWith("it"))
                {
                    return "NETCFv35.Messages.IT";
                }
                else if (culture.StartsWith("zh-T"))
                {
                    return "NETCFv35.Messages.CHT";
                }
                else if (culture.StartsWith("zh-C"))
                {
                    return "NETCFv35.Messages.CHS";
                }
                else
                {
                    return "NETCFv35.Messages.EN";
                }
            }
        }		
		
        public override bool Execute()
        {
            string version = "";
			
            try
            {
                // Any one non-empty key counts as installed, and the || stops reading at the first
                // hit.
                bool installed = this.Device.ReadRegKey("HKLM\\SOFTWARE\\Microsoft\\.NETCompactFramework\\2.0.5238.00") != "" ||
                                 this.Device.ReadRegKey("HKLM\\SOFTWARE\\Microsoft\\.NETCompactFramework\\2.0.6129.00") != "" ||
                                 this.Device.ReadRegKey("HKLM\\SOFTWARE\\Microsoft\\.NETCompactFramework\\2.0.7045.00") != "" ||
                                 this.Device.ReadRegKey("HKLM\\SOFTWARE\\Microsoft\\.NETCompactFramework\\3.5.7283.0") != "";

                string OSVersion = Device.OSVersion;
                // Takes the first three characters, so 4000 gives wce400. A shorter OSVersion
                // throws and ends in the catch.
                string wceVersionFolder = "wce" + OSVersion.Substring(0, 3);

                if (installed == false)
                {
                    ArrayList list = new ArrayList();
                    string path = Config.ReadRegKey("HKEY_LOCAL_MACHINE\\SOFTWARE\\Microsoft\\.NETCompactFramework\\v2.0.0.0\\InstallRoot\\");
                    // The 2.0 install root is preferred; the 3.5 branch runs only when that value
                    // is null or empty.
                    if (!String.IsNullOrEmpty(path))
                    {
                        path = path + "\\windowsce";
                        version = "2.0";
                        SyriZoMobile.AddMessage(string.Format(this.StartMessage, version), false);
                        // The 2.0 runtime cab sits under wceVersionFolder and the CPU name, for
                        // example ...\windowsce\wce400\<CPUName>; the message cab does not.
                        string fullpath = Path.Combine(Path.Combine(path, wceVersionFolder), Device.CPUName);
                        // An OSVersion of exactly 4000 selects the plain .cab and ppc.armv4 files;
                        // every other value selects the _wm.cab and wm.ARMV4I files.
                        if (OSVersion == "4000")
                        {
                            list.Add(path + "\\Diagnostics\\" + ResourcesCab20 + ".cab");
                        }
                        else
                        {
                            list.Add(path + "\\Diagnostics\\" + ResourcesCab20 + "_wm.cab");
                        }
                        if (OSVersion == "4000")
                        {
                            list.Add(fullpath + "\\NETCFV2.ppc.armv4.cab");
                        }
                        else
                        {
                            list.Add(fullpath + "\\NETCFv2.wm.ARMV4I.cab");
                        }
                    }
                    else
                    {
                        version = "3.5";
                        SyriZoMobile.AddMessage(string.Format(this.StartMessage, version), false);
                        // The 3.5 cabs are taken directly under windowsce, with no OS or CPU
                        // subfolder.
                        path = Config.ReadRegKey("HKEY_LOCAL_MACHINE\\SOFTWARE\\Microsoft\\.NETCompactFramework\\v3.5.0.0\\InstallRoot\\") + "\\windowsce";
                        if (OSVersion == "4000")
                        {
                            list.Add(path + "\\Diagnostics\\" + ResourcesCab35 + ".cab");
                        }
                        else
                        {
                            list.Add(path + "\\Diagnostics\\" + ResourcesCab35 + ".wm.cab");
                        }

                        if (OSVersion == "4000")
                        {
                            list.Add(path + "\\NETCFv35.ppc.armv4.cab");
                        }
                        else
                        {
                            list.Add(path + "\\NETCFv35.wm.ARMV4I.cab");
                        }
                    }

                    // The message cab is installed before the runtime cab, following list order.
                    foreach (string file in list)
                    {
                        string fileName = System.IO.Path.GetFileName(file);
                        // Both actions post their own messages. Their boolean results are ignored,
                        // so this action still returns true when a copy or an install reports
                        // failure.
                        new CopyFilesAction(Device, new string[] { file }, "\\Windows", true).Execute();
                        new ExecuteProcessAction(Device, "wceload.exe", "\\Windows\\" + fileName, true).Execute();
                    }
                }
                else
                {
                    SyriZoMobile.AddMessage(".NET Compact Framework already installed", false);
                }

                return true;
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                // version holds whatever branch was reached, so an early failure formats the
                // message without a version.
                SyriZoMobile.AddMessage(string.Format(this.FailedEndMessage, version), false);
                return false;
            }
        }
    }
}
