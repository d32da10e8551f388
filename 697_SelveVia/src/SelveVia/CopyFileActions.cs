/*
 * Three Action subclasses move files. CopyFilesAction pushes local files onto the device after
 * making sure the target folder exists. CopyDesktopFile and DeleteDesktopFile copy or delete a
 * file on the local disk and are built with no device (base(null)). Each Execute catches
 * exceptions itself, returns true or false, and posts progress and errors through
 * SyriZoMobile.AddMessage.
 */
using System;
using Jalnora.Common.Helpers.Devices;
using System.IO;

namespace SelveVia
{
    public class CopyFilesAction: Action
    {
        public string[] Source;
        public string Target;
        /// <summary>
        /// Built from the already trimmed Target, so the folder it creates matches the paths that
        /// Execute later combines onto Target.
        /// </summary>
        MakeDirectoryAction makeDirAction;

        public CopyFilesAction(Device device, string[] source, string target, bool continueOnError):
            this(device, source, target)
        {
            ContinueOnError = continueOnError;
        }

        public CopyFilesAction(Device device, string[] source, string target): base(device)
        {
            Source = source;

            // The device file system emulation is 'FileNotFound' if a path name is followed
            // with a string terminator '\' or '/'.
            // Example:
            // Copy <file path WITHOUT terminator> TO <device folder path WITH terminator> will fail!
            //  Source = x:\MyFolder\<file>
            //  Target = z:\MyDestinationFolder\
            if (target != null && (target.EndsWith("\\") || target.EndsWith("/")))
            {
                Target = Path.GetDirectoryName(target);
            }
            else
            {
                Target = target;
            }
            makeDirAction = new MakeDirectoryAction(device, Target, true);

            if (source.Length > 1)
            {
                SuccessEndMessage = "All files copied successfully";
            }
            else
            {
                SuccessEndMessage = "File copied successfully";
            }
            // Uses the raw target argument, so the message can still show the trailing separator
            // that Target no longer has.
            FailedEndMessage = "Failed to copy file to " + target + ".";
        }

        public override bool Execute()
        {
            string[] files = this.Source;
            // Makes the target folder exist before any file is sent. Its return value is ignored,
            // so a problem here only shows up if SendFile then throws.
            makeDirAction.Execute();

            bool hasErrorInCopy = false;
            try
            {
                foreach (string file in files)
                {
                    // Keeps only the file name of the source. For example, x:\MyFolder\a.dll with
                    // Target z:\Dest becomes z:\Dest\a.dll.
                    string targetFile = Path.Combine(this.Target, Path.GetFileName(file));
                    // Only files for which Device.NewerFile reports true are sent; the others are
                    // skipped without a message.
                    if (Device.NewerFile(file, targetFile))
                    {
                        SyriZoMobile.AddMessage("Copying " + Path.GetFileName(file) + " to " + this.Target + "...", false);
                        Device.SendFile(file, targetFile);
                        // Set once any file has been sent. When every file was skipped, no success
                        // message is posted, but true is still returned.
                        hasErrorInCopy = true;
                    }
                }
                if (hasErrorInCopy)
                    SyriZoMobile.AddMessage(this.SuccessEndMessage, false);
                return true;
            }
            catch (Exception e)
            {
                // The first failing file ends the loop. Files already sent stay on the device and
                // the remaining ones are not tried.
                SyriZoMobile.AddMessage(this.FailedEndMessage + e.Message, false);
                return false;
            }
        }
    }

    public class CopyDesktopFile: Action
    {
        public string SourceFileName;
        public string TargetFileName;

        public CopyDesktopFile(string sourceFileName, string targetFileName, bool continueOnError):
            base(null)
        {
            SourceFileName = sourceFileName;
            TargetFileName = targetFileName;
        }

        public override bool Execute()
        {
            try
            {
                // The third argument lets the copy overwrite an existing target file.
                File.Copy(SourceFileName, TargetFileName, true);
                return true;
            }
            catch (Exception e)
            {
                SyriZoMobile.AddMessage(e.Message, false);
                return false;
            }
        }
    }

    public class DeleteDesktopFile: Action
    {
        public string FileName;
        public DeleteDesktopFile(string file): base(null)
        {
            FileName = file;
        }
        public override bool Execute()
        {
            try
            {
                // File.Delete does not throw when the file is absent, so a missing file still
                // counts as success.
                File.Delete(FileName);
                return true;
            }
            catch (Exception e)
            {
                SyriZoMobile.AddMessage(e.Message, false);
                return false;
            }
        }
    }
}
