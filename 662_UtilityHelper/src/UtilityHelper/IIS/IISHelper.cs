/*
 * Creates or deletes an IIS virtual directory described by a URL-like string and returns a status
 * code. VirtualDir splits virtualDir into a host, used as the IIS server alias, and a path. It
 * maps dirPath from UNC to a path local to that host, then passes the work to IISManager. Messages
 * go through an OutputWriter wrapping the given output service. In setup mode a failure yields a
 * COM error code or -1; in other modes failures return 0, and a successful Add returns whatever
 * CreateVirtualDirectory returns.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using Jalnora.Architecture.Common.Services;
using UtilityHelper.Common;

namespace UtilityHelper.IIS
{
    public class IISHelper
    {
        public static int VirtualDir(string virtualDir, string dirPath, bool noOverwrite, VirtualDirMode? mode, AdminMode adminMode, string appPool, string defaultPage, string appPoolRuntime, IOutputService output)
        {
            var writer = new OutputWriter(output);
            writer.StartSection("VirtualDir");
            var result = 0;
            bool isSetup = false;
            try
            {
                bool overwrite = !noOverwrite;
                // With no mode, isSetup stays false, so failures are reported as 0.
                if (mode.HasValue)
                    isSetup = mode.Value == VirtualDirMode.Setup;

                string vdUrl = virtualDir;
                string vdAlias;
                string vdLocalPath;
                try
                {
                    Uri uri = new Uri(virtualDir);
                    vdAlias = uri.Host;

                    if (!uri.LocalPath.EndsWith("/"))
                        vdLocalPath = Path.GetDirectoryName(uri.LocalPath + "/").TrimStart(Path.DirectorySeparatorChar);
                    else vdLocalPath = Path.GetDirectoryName(uri.LocalPath).TrimStart(Path.DirectorySeparatorChar);
                }
                catch
                {
                    // Fallback for strings that are not absolute URIs, e.g. "server/app/" loses
                    // its trailing "/" and splits into alias "server" and path "app"; a string
                    // without "/" has no tokens[1], and the outer catch handles the resulting
                    // exception.
                    if (vdUrl.StartsWith("http://"))
                        vdUrl = vdUrl.Substring(7);

                    if (vdUrl.EndsWith("/"))
                        vdUrl = vdUrl.Substring(0, vdUrl.Length - 1);
                    var tokens = vdUrl.Split('/');
                    vdAlias = tokens[0];
                    vdLocalPath = tokens[1];
                    // A trailing backslash on dirPath is removed only on this fallback path.
                    if (dirPath.EndsWith(@"\"))
                        dirPath = dirPath.Substring(0, dirPath.Length - 1);
                }

                try
                {
                    var iIs = new IISManager(vdAlias, writer);
                    // Connect runs before the UNC mapping, so a connection failure skips all
                    // remaining work and goes to the catch below.
                    iIs.Connect();

                    dirPath = Common.DriveHelper.UNCToLocalPath(vdAlias, dirPath);

                    // Any adminMode other than Delete or Add does nothing; Delete and that case
                    // both leave result at 0.
                    if (adminMode == AdminMode.Delete)
                        iIs.DeleteVirtualDirectory(vdLocalPath, dirPath, appPool, mode);
                    else if (adminMode == AdminMode.Add)
                        result = iIs.CreateVirtualDirectory(vdLocalPath, dirPath, overwrite, mode, appPool, appPoolRuntime, defaultPage);
                }
                catch (Exception exception)
                {
                    // Already-exists errors are not logged, but they still go through the result
                    // codes below.
                    if (!IISManager.AlreadyExistsException(exception))
                    {
                        if (IISManager.IISNotInstalled(exception))
                            writer.AddLine("Error connecting to IIS. Check it is installed");
                        else
                            writer.AddLine(exception.Message);

                        writer.AddWarningLine("Virtual directory couldn’t be created");
                    }
                    if (isSetup)
                    {
                        // In setup mode a COMException's HRESULT is returned unchanged; any other
                        // exception type gives -1.
                        if (exception is COMException)
                            result = ((COMException)exception).ErrorCode;
                        else result = -1;
                    }
                    else result = 0;
                }
            }
            catch
            {
                // Reached for failures outside the inner try, such as a malformed virtualDir in
                // the fallback split.
                writer.AddWarningLine("VirtualDir - Error in parameter: " + virtualDir);
                writer.AddWarningLine("Virtual directory couldn’t be created");
                if (isSetup)
                    result = -1;
                else result = 0;
            }
            finally
            {
                // The section is reported successful only when result is exactly 0.
                writer.EndSection("VirtualDir", result == 0);
            }
            return result;
        }
    }
}
