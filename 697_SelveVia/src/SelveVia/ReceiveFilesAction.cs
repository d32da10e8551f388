/*
 * Copies files from the device to a local folder, naming each copy after its source file, with
 * messages that silent can turn off. Unlike CopyFilesAction, it neither creates the target folder
 * nor checks which file is newer, so every listed file is fetched.
 */
using System;
using Jalnora.Common.Helpers.Devices;
using System.IO;

namespace SelveVia
{
    public class ReceiveFilesAction: Action
    {
        public string[] Source;
        public string Target;
        private bool silent;

        public ReceiveFilesAction(Device device, string[] source, string target, bool continueOnError, bool silent) :
            this(device, source, target)
        {
            this.silent = silent;
            ContinueOnError = continueOnError;
        }

        public ReceiveFilesAction(Device device, string[] source, string target): base(device)
        {
            Source = source;
            // The device file system emulation is 'FileNotFound' if a path name is followed with a string terminator '\' or '/'
            if (target != null && (target.EndsWith("\\") || target.EndsWith("/")))
            {
                // For example, c:\Dest\ becomes c:\Dest before file names are combined onto it.
                Target = Path.GetDirectoryName(target);
            }
            else
            {
                Target = target;
            }
            if (source.Length > 1)
            {
                SuccessEndMessage = "All files copied successfully";
            }
            else
            {
                SuccessEndMessage = "File copied successfully";
            }
            // Built from the raw target, so it can keep the trailing separator.
            FailedEndMessage = "Failed to copy file to " + target + ".";
        }

        public override bool Execute()
        {
            try
            {
                foreach (string file in Source)
                {
                    string targetFile = Path.Combine(Target, Path.GetFileName(file));
                    if (!silent)
                    {
                        SyriZoMobile.AddMessage("Copying " + Path.GetFileName(file) + " to " + Target + "...", false);
                    }
                    // The first exception ends the loop. Files fetched before it stay in place and
                    // the rest are not tried.
                    Device.ReceiveFile(file, targetFile);
                }
                if (!silent)
                {
                    SyriZoMobile.AddMessage(SuccessEndMessage, false);
                }
                return true;
            }
            catch (Exception e)
            {
                // silent hides only the message; failure still returns false.
                if (!silent)
                {
                    SyriZoMobile.AddMessage(FailedEndMessage + e.Message, false);
                }
                return false;
            }
        }
    }
}
