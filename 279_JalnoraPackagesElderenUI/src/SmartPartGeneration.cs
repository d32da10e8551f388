/*
 * Exposes start-page actions to the host UI. SmartPartGenerator passes through the recents smart
 * part from UIServices.RecentKBs. StartPageManager turns start-page calls into command dispatches,
 * tool-window displays, string lookups and an extension download-and-install flow. Its two public
 * download methods share one private routine and differ only in the installation path. A
 * successful install can end with a restart through an external launcher.
 */
namespace Jalnora.Packages.Elderen.UI
{
    using Jalnora.Architecture.UI.Framework.Services;
    using System;
    using System.Runtime.InteropServices;
    using System.Security.Permissions;
    using Jalnora.Architecture.Common.Objects;
    using Jalnora.Common.Framework.Commands;
    using Jalnora.Architecture.UI.Framework.Commands;
    using Jalnora.Common.Descriptors;
    using Jalnora.Common.ProductVersionHelper;
    using Jalnora.Common.Helpers.IO;
    using System.IO;
    using System.Windows.Forms;
    using Jalnora.Packages.Elderen.UI.Resources;
    using Jalnora.Core.UI.Dialogs;
    using Jalnora.Architecture.Common.Packages;
    using Jalnora.Common.Controls.Basic;
    using Jalnora.Core.UI.Resources;
    using System.Diagnostics;

	public class SmartPartGenerator
	{
		public static string GenerateRecents()
		{
			return UIServices.RecentKBs.GenerateRecentsSmartPart();
		}
	}
    /// <summary>
    /// Visible to COM. The FullTrust demand on the class applies to every member, so each caller
    /// must hold full trust.
    /// </summary>
    [ComVisible(true), PermissionSet(SecurityAction.Demand, Name="FullTrust")]
    public class StartPageManager
    {
        public void NewObject()
        {
            UIServices.CommandDispatcher.Dispatch(CommandKeys.Core.NewObject, CommandData.Empty); 
        }

        public void ShowCategories()
        {
            UIServices.ToolWindows.ShowToolWindow(GeneXus.UI.Resources.ToolWindowsGuid.Categories);
        }

        public void ShowFolders()
        {
            UIServices.ToolWindows.ShowToolWindow(GeneXus.UI.Resources.ToolWindowsGuid.KBExplorer);
        }

        public void ShowDocumentation()
        {
            UIServices.Wiki.Show();
        }

        public void Search(string text)
        {
            // A fixed command Guid paired with the name "Search" forms the command key. The search
            // text travels as the command data.
            Guid Search = new Guid("EEEAE9EF-2624-43f8-85EF-2CF62CA7E20A");
            UIServices.CommandDispatcher.Dispatch(new CommandKey(Search, "Search"), new CommandData(text));
        }
        public string GetTranslation(string resourceId)
        {
            return PackageResources.Messages.LoadString(resourceId);
        }

        public string GetCopyright()
        {
            if (!String.IsNullOrEmpty(Info.ProductSettings.Copyright))
            {
                return Info.ProductSettings.Copyright;
            }

            return Core.UI.Resources.Messages.FormatCopyright(DateTime.Now.Year.ToString());
        }

        public void DownloadExtension(string name, string description, string manufacturer, string url, string filename)
        {
            DownloadExtension(name, description, manufacturer, url, filename, null);
        }

        /// <summary>
        /// Runs the same flow as DownloadExtension, but installs into the UserControls folder under
        /// the startup path instead of passing a null path.
        /// </summary>
        public void DownloadUserControl(string name, string description, string manufacturer, string url, string filename)
        {
            DownloadExtension(name, description, manufacturer, url, filename, UserControlsDirectory);
        }

        /// <summary>
        /// Shows the download dialog. Only if the dialog ends with OK and the user confirms does it
        /// install the downloaded file through PackageManager. A successful install offers a
        /// restart, and a failed one shows an error. A null installationPath is passed to
        /// InstallPackage unchanged.
        /// </summary>
        void DownloadExtension(string name, string description, string manufacturer, string url, string filename, string installationPath)
        {
            using (DownloadExtension download = new DownloadExtension())
            {
                if (String.IsNullOrEmpty(filename))
                {
                    // With no filename given, the name is taken from the URL after its last slash,
                    // so "a/b/ext.zip" gives "ext.zip". A URL with no slash yields the whole URL,
                    // because LastIndexOf returns -1 and the start index becomes 0.
                    filename = url.Substring(url.LastIndexOf("/") + 1);
                }
                // Strips any directory part, so the destination lands directly in the temporary
                // path.
                filename = Path.GetFileName(filename);

                download.Url = url;
                download.Destination = Path.Combine(PathHelper.TemporaryPath, filename);
                download.ExtensionName = name;
                download.ExtensionDescription = description;
                download.ExtensionManufacturer = manufacturer;
                if (download.ShowDialog(UIServices.Environment.MainWindow) == DialogResult.OK)
                {
                    if (StandardMessageBox.Confirm(Core.UI.Resources.Messages.Installnow))
                    {
                        if (PackageManager.Manager.InstallPackage(download.Destination, installationPath))
                        {
                            if (StandardMessageBox.Confirm("Extension successfully installed\nRestart now?"))
                            {
                                Restart();
                            }                            
                        }
                        else
                        {
                            StandardMessageBox.Error("Error installing extension");
                        }
                    }
                }
            }
        }
        static string UserControlsDirectory
        {
            get
            {
                return Path.Combine(PathHelper.StartupPath, "UserControls");
            }
        }
        /// <summary>
        /// Starts Launcher.exe from the startup folder, passing the current process id and the
        /// quoted startup path. For example, id 4312 and C:\Tools\App give 4312 "C:\Tools\App". The
        /// quotes keep a path with spaces as one argument. Exit is dispatched before the launcher
        /// starts. Any exception goes to ExceptionManager instead of propagating.
        /// </summary>
        static void Restart()
        {
            try
            {
                int PID = Process.GetCurrentProcess().Id;

                ProcessStartInfo pInfo = new ProcessStartInfo();
                pInfo.FileName = Path.Combine(PathHelper.StartupPath, "Launcher.exe");
                pInfo.Arguments = String.Format(@"{0} ""{1}""", PID, PathHelper.StartupPath);
                UIServices.CommandDispatcher.Dispatch(CommandKeys.Core.Exit);
                Process.Start(pInfo);
            }
            catch (Exception e)
            {
                Jalnora.Common.Exceptions.ExceptionManager.HandleException(e);
            }

        }

    }


}
