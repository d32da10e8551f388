/*
 * Removes one file from the device and returns false on any exception, posting the error text
 * unless silent is set.
 */
using System;
using Jalnora.Common.Helpers.Devices;

namespace SelveVia
{
    public class DeleteDeviceFile : Action
    {
        public string FileName;
        private bool silent;

        public DeleteDeviceFile(Device device, string file, bool continueOnError, bool silent): base(device)
        {
            this.FileName = file;
            this.silent = silent;
            ContinueOnError = continueOnError;
        }

        public override bool Execute()
        {
            try
            {
                Device.RemoveFile(FileName);
                return true;
            }
            catch (Exception e)
            {
                // silent only hides the message; the result is still false, so callers can still
                // tell that the delete failed.
                if (!silent)
                {
                    SyriZoMobile.AddMessage(e.Message, false);
                }
                return false;
            }
        }
    }
}
