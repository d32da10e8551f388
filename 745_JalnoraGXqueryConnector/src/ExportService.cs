/*
 * Drives the connector's user actions against a GXquery server: opening it, opening it on the
 * selected object, and exporting query metadata. Connection settings (URL, admin user, password)
 * and the metadata id are stored as properties on the working KBModel. The dialog path can
 * overwrite them, so each public method reads them only after its dialog returns OK. Each action
 * builds a Services client from the stored URL and hands it those values. A successful export
 * writes dates and the metadata id back to the model, saving it after each property.
 */
using System;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Udm.Framework;
using Jalnora.Architecture.UI.Framework.Services;
using System.IO;
using System.Windows.Forms;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Helpers.IO;
using Jalnora.Common.Framework.Selection;
using Jalnora.GXquery.Common;

namespace Jalnora.GXquery.Connector
{
    public class ExportService
    {
		/// <summary>
		/// Name of the output pane that is selected, shown and cleared before an export, so export
		/// messages start in an empty General pane.
		/// </summary>
		const string OUTPUTID_GENERAL = "General";

		public void OpenGXquery(KBModel designModel, KBModel workingModel)
		{
			// The connect dialog appears only when the URL, user or password is empty; if all
			// three are set, this check passes without asking the user anything.
			if (this.ShowConnectDialog(designModel, workingModel) == DialogResult.OK)
			{
                // Read after the dialog because accepting it with SendToGXquery set stores new
                // connection values on the working model.
                string gxqueryAdmUser = GetGXqueryAdmUser(workingModel);
                string gxqueryAdmPwd = GetGXqueryAdmPwd(workingModel);
                string gxqueryMetaId = GetGXqueryMetaId(workingModel);
				string baseURL = GetGXqueryBaseURL(workingModel);

                Services svc = new Services(baseURL);
                svc.OpenGXquery(gxqueryAdmUser, gxqueryAdmPwd, gxqueryMetaId);
			}
		}
        
        public void OpenInGXquery(KBModel designModel, KBModel workingModel)
		{
			if (this.ShowConnectDialog(designModel, workingModel) == DialogResult.OK)
			{
                string gxqueryAdmUser = GetGXqueryAdmUser(workingModel);
                string gxqueryAdmPwd = GetGXqueryAdmPwd(workingModel);
                string gxqueryMetaId = GetGXqueryMetaId(workingModel);
				string baseURL = GetGXqueryBaseURL(workingModel);
                
				// Takes the navigator's current selection; currentObj stays null when nothing is
				// selected or the selected object is not a KBObject, and it is passed to Services
				// as is.
				ISelectionContainer selection = UIServices.Navigator.GetNavigator().CurrentSelection;
				KBObject currentObj = null;
				if (selection != null)
                    currentObj = selection.SelectedObject as KBObject;

                Services svc = new Services(baseURL);
                svc.OpenInGXquery(gxqueryAdmUser, gxqueryAdmPwd, gxqueryMetaId, currentObj);

			}
		}

		/// <summary>
		/// isNewMetadata is passed to the dialog and also decides whether a creation date is stored
		/// after a successful export.
		/// </summary>
		public void ExportToGXquery(KBModel designModel, KBModel workingModel, bool isNewMetadata)
		{
            List<string> selectedQueries = new List<string>();
            bool sendToGXquery = true;
            string fileName = "";
            string metaId = "";
            string metaName40 = "";
            string repositoryId = "";

            // On any result other than OK the out values are empty defaults, nothing is exported
            // and no property is written.
            DialogResult dialogResult = this.ShowExportDialog(designModel, workingModel, isNewMetadata, out metaId, out metaName40, out repositoryId, out selectedQueries, out sendToGXquery, out fileName);
            if (dialogResult == DialogResult.OK)
            {
                string baseURL = GetGXqueryBaseURL(workingModel);
                string gxqueryAdmUser = GetGXqueryAdmUser(workingModel);
                string gxqueryAdmPwd = GetGXqueryAdmPwd(workingModel);
                // Each export gets its own folder name, made of the connector's temp path plus a
                // fresh GUID (for example ...\GXquery\Connector\<guid>), so separate runs never
                // get the same folder name.
                string tempDir = GetPathForTempFiles() + "\\" + Guid.NewGuid().ToString();

				CommonServices.Output.SelectOutput(OUTPUTID_GENERAL);
				CommonServices.Output.Show();
				CommonServices.Output.Clear();
                
                Services svc = new Services(baseURL);
                bool success = svc.ExportToGXquery(designModel, workingModel, gxqueryAdmUser, gxqueryAdmPwd, isNewMetadata, metaId, metaName40, repositoryId, selectedQueries, sendToGXquery, fileName, tempDir, true);
                if (success)
                {
                    // Dates are recorded only after a successful export. The creation date is set
                    // only for new metadata, while the update date and the metadata id are written
                    // on every success, each through its own save.
                    if (isNewMetadata)
                        this.SetGXqueryCreDate(workingModel, DateTime.UtcNow);
                    this.SetGXqueryUpdDate(workingModel, DateTime.UtcNow);
                    this.SetGXqueryMetaId(workingModel, metaId);
                    
                }
            
			}
        }
        
        /// <summary>
        /// Returns OK without showing anything when all three connection properties are non-empty.
        /// Otherwise it shows the simple form of the export dialog with isNewMetadata false and
        /// discards the export outputs, keeping only the result and any connection values the
        /// dialog saved.
        /// </summary>
        private DialogResult ShowConnectDialog(KBModel designModel, KBModel workingModel)
        {
            DialogResult dialogResult = DialogResult.OK;
            string gxqueryBaseURL = GetGXqueryBaseURL(workingModel);
            string gxqueryUserName = GetGXqueryAdmUser(workingModel);
            string gxqueryPassword = GetGXqueryAdmPwd(workingModel);

            if (gxqueryBaseURL == "" || gxqueryUserName == "" || gxqueryPassword == "")
            {
                string metaId;
                List<string> selectedQueries;
                bool sendToGXquery;
                string fileName;
                string metaName40;
                string repositoryId;
                dialogResult = ShowExportDialogMain(designModel, workingModel, false, true, out metaId, out selectedQueries, out sendToGXquery, out fileName, out metaName40, out repositoryId);
            }
            return dialogResult;
        }
        
        private DialogResult ShowExportDialog(KBModel designModel, KBModel workingModel, bool isNewMetadata, out string metaId, out string metaName40, out string repositoryId, out List<string> selectedQueries, out bool sendToGXquery, out string fileName)
        {
            return ShowExportDialogMain(designModel, workingModel, isNewMetadata, false, out metaId, out selectedQueries, out sendToGXquery, out fileName, out metaName40, out repositoryId);
        }
        
        /// <summary>
        /// Shared by the connect and export paths; simpleDialog selects the reduced dialog. Every
        /// out parameter is assigned in both branches: the dialog's values on OK, and empty
        /// defaults with sendToGXquery true otherwise.
        /// </summary>
        private DialogResult ShowExportDialogMain(KBModel designModel, KBModel workingModel, bool isNewMetadata, bool simpleDialog, out string metaId, out List<string> selectedQueries, out bool sendToGXquery, out string fileName, out string metaName40, out string repositoryId)
        {
            ExportDialog exportDialog = new ExportDialog(designModel, workingModel, isNewMetadata, simpleDialog);
            exportDialog.ShowDialog();
            if (exportDialog.DialogResult == DialogResult.OK)
            {
                // Connection values are persisted only when the user chose to send to GXquery, so
                // a file-only export leaves the stored URL, user and password as they were.
                if (exportDialog.SendToGXquery)
                    this.SetGXqueryConnectionProperties(workingModel, exportDialog.URL, exportDialog.User, exportDialog.Password);
                
                selectedQueries = exportDialog.SelectedQueries;
                sendToGXquery = exportDialog.SendToGXquery;
                fileName = exportDialog.FileName;
                metaId = exportDialog.Metadata40Id;
                metaName40 = exportDialog.Metadata40Name;
                repositoryId = exportDialog.RepositoryId;
            }
            else
            {
                selectedQueries = new List<string>();
                sendToGXquery = true;
                fileName = "";
                metaId = "";
                metaName40 = "";
                repositoryId = "";
            }
            return exportDialog.DialogResult;
        }

        /// <summary>
        /// Returns the GXquery\Connector folder under the user's application data path, creating it
        /// first if it does not exist.
        /// </summary>
        private string GetPathForTempFiles()
        {
            string appData = PathHelper.UserAppDataPath;
            string gxqueryDataPath = Path.Combine(Path.Combine(appData, "GXquery"), "Connector");
            if (!Directory.Exists(gxqueryDataPath))
            {
                Directory.CreateDirectory(gxqueryDataPath);
            }
            return gxqueryDataPath;
        }

        private string GetGXqueryBaseURL(KBModel model)
        {
            return model.GetPropertyValueString("GXqueryURL");
        }

        private string GetGXqueryAdmUser(KBModel model)
        {
            return model.GetPropertyValueString("GXqueryAdmUser");
        }

        private string GetGXqueryAdmPwd(KBModel model)
        {
            return model.GetPropertyValueString("GXqueryAdmPwd");
        }

        /// <summary>
        /// Each setter saves the model right after setting its property, so every successful setter
        /// call is persisted on its own.
        /// </summary>
        private void SetGXqueryCreDate(KBModel model, DateTime date)
        {
            model.SetPropertyValue("GXqueryCreDate", date);
            ((Entity)model).Save();
        }

        private void SetGXqueryUpdDate(KBModel model, DateTime date)
        {
            model.SetPropertyValue("GXqueryUpdDate", date);
            ((Entity)model).Save();
        }

        private void SetGXqueryMetaId(KBModel model, string metaId)
        {
            model.SetPropertyValue("GXqueryMetaId", metaId);
            ((Entity)model).Save();
        }

        private string GetGXqueryMetaId(KBModel model)
        {
            return ((PropertiesObject)model).GetPropertyValue<string>("GXqueryMetaId");
        }

        /// <summary>
        /// Sets all three connection properties and then saves once.
        /// </summary>
        private void SetGXqueryConnectionProperties(KBModel model, string url, string user, string pwd)
        {
            model.SetPropertyValue("GXqueryURL", url);
            model.SetPropertyValue("GXqueryAdmUser", user);
            model.SetPropertyValue("GXqueryAdmPwd", pwd);
            ((Entity)model).Save();
        }
    }
}
