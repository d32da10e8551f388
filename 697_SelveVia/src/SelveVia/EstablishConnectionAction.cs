/*
 * Connects to a device and reports the attempt. The constructor prepares the start, success and
 * failure texts; Execute posts the start text, calls Device.Connect and posts the matching
 * outcome.
 */
using System;
using Jalnora.Common.Helpers.Devices;

namespace SelveVia
{
    public class EstablishConnectionAction: Action
    {
        public EstablishConnectionAction(Device device): base(device)
        {
            StartMessage = "Establishing connection to " + device.Name + "...";
            SuccessEndMessage = "Connected to " + device.Name;
            // The physical-connection hint is used only when both CabSupport and IsVS2003 are
            // true; otherwise the ActiveSync hint is used.
            if (DeviceManager.CabSupport && DeviceManager.IsVS2003)
            {
                FailedEndMessage = "Cannot establish a connection. Be sure the device is physically connected to the development computer";
            }
            else
            {
                FailedEndMessage = "Cannot establish a connection. Be sure the device (or emulator) is connected (is cradled) to the development computer via ActiveSync and ActiveSync allows connections to DMA";
            }
        }

        public override bool Execute()
        {
            try
            {
                SyriZoMobile.AddMessage(StartMessage, false);
                if (this.Device.Connect())
                {
                    SyriZoMobile.AddMessage(SuccessEndMessage, false);
                    return true;
                }
                else
                {
                    SyriZoMobile.AddMessage(FailedEndMessage, false);
                }
                return false;
            }
            catch (Exception e)
            {
                // An exception while connecting is reported as a failure with its message appended
                // and is never rethrown.
                SyriZoMobile.AddMessage(FailedEndMessage + " " + e.Message, false);
                return false;
            }
        }
    }
}
