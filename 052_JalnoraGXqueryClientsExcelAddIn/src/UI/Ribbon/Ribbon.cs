/*
 * Supplies the add-in's Office ribbon in Excel. Office calls GetCustomUI to get the ribbon XML
 * embedded in the assembly, then calls the public callbacks below by name to get labels, images
 * and enabled state, and to handle clicks. Labels and images come from the Messages and Images
 * resources. Enabled state and the sign-in button's look are read live from the SessionManager and
 * QueriesManager singletons. Clicks go to those managers or to TaskPaneManager, or open the about
 * dialog, and Ribbon_Load passes the IRibbonUI handle to the add-in object.
 */
using System;
using System.IO;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Microsoft.Office.Core;
using Microsoft.Office.Tools.Excel;
using Jalnora.GXquery.Clients.Excel.AddIn.Managers;
using Jalnora.GXquery.Clients.Excel.AddIn.Resources;
using Jalnora.GXquery.Clients.Excel.AddIn.UI.Dialogs;
using Jalnora.GXquery.Clients.Excel.AddIn.Helpers;
using Office = Microsoft.Office.Core;

namespace Jalnora.GXquery.Clients.Excel.AddIn.UI.Ribbon
{
	/// <summary>
	/// Office reaches this object and calls its callbacks through COM, so the class must be
	/// COM-visible.
	/// </summary>
	[ComVisible(true)]
    public class Ribbon : IRibbonExtensibility
    {
		#region Constants

		public const string ID_TAB_GXQUERY			= "TabGXquery";
		public const string ID_BUTTON_REFRESH		= "ButtonRefresh";
		
		#endregion

		#region IRibbonExtensibility Members

		public Ribbon()
        {
        }

        /// <summary>
        /// The ribbonID argument is ignored, so the same XML is returned for every ribbon type; if
        /// the resource name does not match, null is returned.
        /// </summary>
        public string GetCustomUI(string ribbonID)
        {
            return GetResourceText("Jalnora.GXquery.Clients.Excel.AddIn.UI.Ribbon.Ribbon.xml");
        }

		#endregion

		#region Event Handlers

		/// <summary>
		/// Storing the IRibbonUI on Globals.ThisAddIn lets code outside this class call Invalidate,
		/// which makes Office run the get callbacks again; otherwise enabled states and the sign-in
		/// label are read only when Office asks for them.
		/// </summary>
		public void Ribbon_Load(Office.IRibbonUI ribbonUI)
		{
			this.ribbon = ribbonUI;

			Globals.ThisAddIn.Ribbon = ribbonUI;
		}

		#endregion
		
		#region IRibbonControl Members

		public string GetLabelTabGXquery(Office.IRibbonControl control)
		{
			return Messages.MainTaskPaneTitle;
		}

		public string GetLabelGroupQueries(Office.IRibbonControl control)
		{
			return Messages.Queries;
		}

		public Bitmap GetImageButtonViewQueries(Office.IRibbonControl control)
		{
			return Images.RibbonViewQueries; 
		}

		public string GetLabelButtonViewQueries(Office.IRibbonControl control)
		{
			return Messages.ViewQueries;
		}

		/// <summary>
		/// Viewing queries is enabled only while a session is started.
		/// </summary>
		public bool GetEnabledButtonViewQueries(Office.IRibbonControl control)
		{
			return SessionManager.Instance.Started;
		}

		public void OnActionButtonViewQueries(Office.IRibbonControl control)
		{
			TaskPaneManager.Instance.ActivatePage(TaskPanePageId.Queries);
		}

		public string GetLabelButtonRefreshAll(Office.IRibbonControl control)
		{
			return Messages.RefreshAll;
		}

		/// <summary>
		/// Refresh All only needs session metadata to be loaded; it does not check whether any
		/// query exists.
		/// </summary>
		public bool GetEnabledButtonRefreshAll(Office.IRibbonControl control)
		{
			return (SessionManager.Instance.CurrentMetadata != null);
		}

		public void OnActionButtonRefreshAll(Office.IRibbonControl control)
		{
			QueriesManager.Instance.RefreshAllQueries(null);
		}

		public Bitmap GetImageButtonRefresh(Office.IRibbonControl control)
		{
			return Images.RibbonRefresh; 
		}

		public string GetLabelButtonRefresh(Office.IRibbonControl control)
		{
			return Messages.Refresh;
		}

		/// <summary>
		/// Refreshing a single query also needs QueriesManager to have a current pivot table or
		/// list object; for example, with metadata loaded but neither one set, the button is
		/// disabled.
		/// </summary>
		public bool GetEnabledButtonRefresh(Office.IRibbonControl control)
		{
			return (SessionManager.Instance.CurrentMetadata != null && (QueriesManager.Instance.CurrentPivotTable != null || QueriesManager.Instance.CurrentListObject != null));
		}

		public void OnActionButtonRefresh(Office.IRibbonControl control)
		{
			QueriesManager.Instance.RefreshCurrentQuery(null);
		}

		public string GetLabelGroupConnection(Office.IRibbonControl control)
		{
			return Messages.Connection;
		}

		public Bitmap GetImageButtonSettings(Office.IRibbonControl control)
		{
			return Images.RibbonSettings;
		}

		public string GetLabelButtonSettings(Office.IRibbonControl control)
		{
			return Messages.Settings;
		}

		public bool GetEnabledButtonSettings(Office.IRibbonControl control)
		{
			return true;
		}

		public void OnActionButtonSettings(Office.IRibbonControl control)
		{
			SessionManager.Instance.EditConnectionSettings();
		}

		/// <summary>
		/// The image, label and action all branch on SessionManager.Started, so the button offers
		/// Sign In while no session runs and Sign Out after one starts; the change appears only
		/// once the ribbon is invalidated.
		/// </summary>
		public Bitmap GetImageButtonSignIn(Office.IRibbonControl control)
		{
			if (!SessionManager.Instance.Started)
				return Images.RibbonSignIn;
			else
				return Images.RibbonSignOut;
		}

		public string GetLabelButtonSignIn(Office.IRibbonControl control)
		{
			if (!SessionManager.Instance.Started)
				return Messages.SignIn;
			else
				return Messages.SignOut;
		}

		public bool GetEnabledButtonSignIn(Office.IRibbonControl control)
		{
			return true;
		}

		public void OnActionButtonSignIn(Office.IRibbonControl control)
		{
			if (!SessionManager.Instance.Started)
				SessionManager.Instance.SignInWithUI();
			else
				SessionManager.Instance.SignOutWithUI();
		}

		public Bitmap GetImageButtonAbout(Office.IRibbonControl control)
		{
			return Images.GXquery_32x32;
		}

		public string GetLabelButtonAbout(Office.IRibbonControl control)
		{
			return Messages.About;
		}

		/// <summary>
		/// The using block disposes the dialog after ShowDialog returns, and passing the Excel
		/// window as owner keeps the dialog modal over Excel.
		/// </summary>
		public void OnActionButtonAbout(Office.IRibbonControl control)
		{
			using (AboutDialog frm = new AboutDialog())
			{
				frm.ShowDialog(GeneralHelper.GetExcelWindow());
			}
		}

		#endregion

		#region Private Methods

		/// <summary>
		/// Scans every manifest resource name with an ordinal, case-insensitive comparison and
		/// reads the first match to the end as text; if no name matches, null is returned.
		/// </summary>
		private static string GetResourceText(string resourceName)
		{
			System.Reflection.Assembly asm = System.Reflection.Assembly.GetExecutingAssembly();
			string[] resourceNames = asm.GetManifestResourceNames();
			for (int i = 0; i < resourceNames.Length; ++i)
			{
				if (string.Compare(resourceName, resourceNames[i], StringComparison.OrdinalIgnoreCase) == 0)
				{
					using (StreamReader resourceReader = new StreamReader(asm.GetManifestResourceStream(resourceNames[i])))
					{
						if (resourceReader != null)
						{
							return resourceReader.ReadToEnd();
						}
					}
				}
			}
			return null;
		}

		#endregion

		#region Properties

		private Office.IRibbonUI ribbon;

		#endregion
    }
}
