using System;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using System.Windows.Forms;
using Jalnora.Architecture.UI.Framework.Commands;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Helpers.IO;
using Jalnora.Core.UI.Dialogs;
using Jalnora.Core.UI.Resources;
using Jalnora.Common.Controls.Basic;
using Jalnora.Common;
using Jalnora.Architecture.Common.Packages;

namespace Jalnora.Packages.Elderen.UI
{
	[ComVisible(true)]
	[PermissionSet(SecurityAction.Demand, Name = "FullTrust")]
	public class StartPageManager
	{
		public void NewObject()
		{
			UIServices.CommandDispatcher.Dispatch(CommandKeys.Core.NewObject, CommandData.Empty);
		}

		public void ShowCategories()
		{	
			UIServices.ToolWindows.ShowToolWindow(EldeRen.UI.Resources.ToolWindowsGuid.Categories);
		}

		public void ShowFolders()
		{
			UIServices.ToolWindows.ShowToolWindow(EldeRen.UI.Resources.ToolWindowsGuid.KBExplorer);
		}

		public void ShowDocumentation()
		{
			UIServices.Wiki.Show();
		}

		public void Search(string text)
		{	
			UIServices.CommandDispatcher.Dispatch(new CommandKey(new Guid("EEEAE9EF-2624-43f8-85EF-2CF62CA7E20A"), "Search"), new CommandData(text));
		}

		/// <summary>
		/// Reads the string from the Messages resource manager of PackageResources.
		/// </summary>
		public string GetTranslation(string resourceId)
		{
			return PackageResources.Messages.LoadString(resourceId);
		}

		public string GetCopyright()
		{
       	    if (!string.IsNullOrEmpty(ProductVersionHelper.Info.ProductSettings.Copyright))
       	        return ProductVersionHelper.Info.ProductSettings.Copyright;

			return Jalnora.Core.UI.Resources.Messages.FormatCopyright(DateTime.Now.Year.ToString());
		}

		public void DownloadExtension(string name, string description, string manufacturer, string url, string filename)
		{
			DownloadExtension(name, description, manufacturer, url, filename, null);
		}

		/// <summary>
		/// Passes the UserControls folder as the installation path, whereas DownloadExtension
		/// passes null.
		/// </summary>
		public void DownloadUserControl(string name, string description, string manufacturer, string url, string filename)
		{
			DownloadExtension(name, description, manufacturer, url, filename, UserControlsDirectory);
		}

		void DownloadExtension(string name, string description, string manufacturer, string url, string filename, string installationPath)
		{
			using (DownloadExtension downloadExt = new DownloadExtension())
			{
				// With no filename, the last URL segment is used, so ".../files/Theme.zip" gives
				// "Theme.zip". GetFileName then strips any directory part, so "sub/Theme.zip" also
				// becomes "Theme.zip" and the destination stays in the temporary folder.
				if (string.IsNullOrEmpty(filename))
					filename = url.Substring(url.LastIndexOf("/") + 1);
				filename = System.IO.Path.GetFileName(filename);

				downloadExt.Url = url;
				downloadExt.Destination = System.IO.Path.Combine(PathHelper.TemporaryPath, filename);
				downloadExt.ExtensionDescription = description;
				downloadExt.ExtensionManufacturer = manufacturer;
				downloadExt.ExtensionName = name;
				// Installation happens only when the dialog returns OK and the user confirms; a
				// failed install shows an error, and a successful one offers a restart.
				if (downloadExt.ShowDialog(UIServices.Environment.MainWindow) == DialogResult.OK && StandardMessageBox.Confirm(Messages.Installnow))
				{
					if (PackageManager.Manager.InstallPackage(downloadExt.Destination, installationPath))
					{
						if (StandardMessageBox.Confirm("Extension successfully installed\nRestart now?"))
							Restart();
					}
					else
						StandardMessageBox.Error("Error installing extension");
				}
			}
		}

		static string UserControlsDirectory
		{
			get { return System.IO.Path.Combine(PathHelper.StartupPath, "UserControls"); }
		}

		/// <summary>
		/// Starts Launcher.exe from the startup folder with the current process id and the quoted
		/// startup path as arguments, for example 4120 "&lt;startup path&gt;". The Exit command is
		/// dispatched first, and any exception goes to ExceptionManager.
		/// </summary>
		static void Restart()
		{
			try
			{
				int processId = System.Diagnostics.Process.GetCurrentProcess().Id;
				System.Diagnostics.ProcessStartInfo startInfo = new System.Diagnostics.ProcessStartInfo();
				startInfo.FileName = System.IO.Path.Combine(PathHelper.StartupPath, "Launcher.exe");
				startInfo.Arguments = string.Format("{0} \"{1}\"", processId, PathHelper.StartupPath);
				UIServices.CommandDispatcher.Dispatch(CommandKeys.Core.Exit);
				System.Diagnostics.Process.Start(startInfo);
			}
			catch (Exception ex)
			{
				ExceptionManager.HandleException(ex);
			}
		}
	}
}
