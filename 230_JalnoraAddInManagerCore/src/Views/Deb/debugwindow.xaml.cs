/*
 * Diagnostic window for starting background sync tasks, rolling back logged installations and
 * inspecting the manager's state. After each run button click and on Refresh, InitializeItems
 * rebuilds three list boxes from the shared AddinsManager, AddinsManagerStatus and
 * InstallationLogManager instances. These show add-in counts, one line per public status property,
 * and the installation log, which LoadLog reloads before it is listed.
 */
using System;
using System.Windows;
using System.Windows.Controls;

using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Architecture.UI.Framework;

using Jalnora.AddInManager.Core.Controllers;
using Jalnora.AddInManager.Core.Helpers;
using Jalnora.AddInManager.Core.Model;
using Jalnora.AddInManager.Core.Tasks;

namespace Jalnora.AddInManager.Core.Views.Deb
{
	/// <summary>
	/// Interaction logic for DebugWindow.xaml
	/// </summary>
	public partial class DebugWindow : Window
	{
		public DebugWindow()
		{
			this.InitializeComponent();
            InitializeItems();
		}

        #region Event Handlers

        /// <summary>
        /// Buttons are told apart by Name string, so renaming one in the XAML leaves it doing
        /// nothing but refreshing the lists.
        /// </summary>
        private void BtnRun_Click(object sender, RoutedEventArgs e)
		{
			Button caller = (Button)sender;

			if (caller.Name == "BtnRunLIA")
			{
				TasksManager.Manager.InitTask(TasksTypes.InstalledSync, true);
			}
			else if (caller.Name == "BtnRunLOA")
			{
				TasksManager.Manager.InitTask(TasksTypes.OnlineSync, true);
			}	
			else if (caller.Name == "BtnRunLUA")
			{
				TasksManager.Manager.InitTask(TasksTypes.UpdatesSync, true);
			}	
			else if (caller.Name == "BtnRunUC")
			{
				TasksManager.Manager.InitTask(TasksTypes.CacheUpdate, true);
			}	
			else if (caller.Name == "BtnRunSLP")
			{
			}
			else if (caller.Name == "BtnRunImp")
			{
                IToolWindowsService toolWindowsService = UIServices.ToolWindows;
                // If no tool window service is available, nothing is focused.
                if (null != toolWindowsService)
                    toolWindowsService.FocusToolWindow(Guid.Parse("E138E413-FE2A-4a1b-A8B9-365CF45B95D3"));
			}

			InitializeItems();
		}		

		private void BtnRefresh_Click(object sender, RoutedEventArgs e)
		{
			InitializeItems();
		}

		private void BtnRollback_Click(object sender, RoutedEventArgs e)
		{
			Button caller = (Button)sender;

			if (caller.Name == "BtnRollbackOne")
			{
				throw new AddinManagerException("Rollback one selected item not implemented");
			}
			else if (caller.Name == "BtnRollbackAll")
			{
				InstallationLogManager.Manager.Rollback();
			}
		}
		#endregion

		private void InitializeItems()
		{
			InitializeAddinsItem();
			InitializeStatusItem();

			InitializeLogItems();
		}	

		private void InitializeAddinsItem()
		{
			string itemText = "";

			LstBoxAddins.Items.Clear();
 
			itemText = "Installed addins -> " + AddinsManager.Manager.InstalledAddins.Length;
			LstBoxAddins.Items.Add(itemText);

			itemText = "Online addins -> " + AddinsManager.Manager.OnlineAddins.Length;
			LstBoxAddins.Items.Add(itemText);

			itemText = "Installed addins -> " + AddinsManager.Manager.FindNewVersions(AddinTypes.All).Count;
			LstBoxAddins.Items.Add(itemText);
		}

		private void InitializeStatusItem()
		{
            string itemText = "";

            LstBoxStatus.Items.Clear();
            // Reflection lists every public property of the status object. A property whose getter
            // throws or returns null makes ToString fail, and the empty catch skips it.
            foreach (var p in AddinsManagerStatus.Status.GetType().GetProperties())
            {
                try
                {
                    itemText = string.Format("{0}: {1}", p.Name, p.GetValue(AddinsManagerStatus.Status, null).ToString());
                    LstBoxStatus.Items.Add(itemText);
                }
                catch
                {
                }
            } 
		}	

		private void InitializeLogItems()
		{
			// The log is reloaded first so the list reflects its current contents.
			InstallationLogManager.Manager.LoadLog();

			LstLog.Items.Clear();
			InstallationLogManager.Manager.ListLog().ForEach(s => LstLog.Items.Add(s));
		}
	}
}
