/*
 * Builds a cab from an INF file and the collections LoadInfFile returns, passing all of them to
 * the MakeCab helper, where a return value of 0 means success. When DeviceManager.CabSupport is
 * false, the action builds nothing and reports success.
 */
using System;
using System.Collections;
using Jalnora.Common.Helpers.Devices;

namespace SelveVia
{
    public class MakeCabAction: Action
    {
        public string FileName;
        public string CabDir;
        private Hashtable m_sourceDiskNames;
        private ArrayList m_infItems;
        private Hashtable m_destnationDirs;

        public MakeCabAction(string file, string cabdir, ArrayList infItems, Hashtable sourceDiskNames,
                             Hashtable destinationDirs): base(null)
        {
            FileName = file;
            CabDir = cabdir;
            m_infItems = infItems;
            m_destnationDirs = destinationDirs;
            m_sourceDiskNames = sourceDiskNames;
            // Replaces the last three characters with cab, so app.inf shows Making app.cab. A name
            // shorter than three characters throws here.
            StartMessage = "Making " + file.Substring(0, file.Length - 3) + "cab.";
            SuccessEndMessage = "Done.";
            FailedEndMessage = "Failed to make " + this.FileName.Substring(0, this.FileName.Length - 3) + "cab.";
        }
        public override bool Execute()
        {
            if (DeviceManager.CabSupport)
            {
                try
                {
                    SyriZoMobile.AddMessage(this.StartMessage, false);
                    int result = EldeRen.Utils.Cabs.MakeCab(this.FileName, this.CabDir, m_infItems, m_sourceDiskNames, m_destnationDirs);
                    if (result == 0)
                    {
                        SyriZoMobile.AddMessage(this.SuccessEndMessage, false);
                        return true;
                    }
                    else
                    {
                        SyriZoMobile.AddMessage(this.FailedEndMessage, false);
                    }
                    return false;
                }
                catch (Exception e)
                {
                    // Shows the cabwiz.exe path under CabDir next to the error text.
                    SyriZoMobile.AddMessage(FailedEndMessage + ". " + e.Message + " CabWizard:" +  System.IO.Path.Combine(this.CabDir, "cabwiz.exe"), false);
                    return false;
                }
            }
            else
            {
                // Without cab support, nothing is built and true is returned.
                return true;
            }
        }
    }
}
