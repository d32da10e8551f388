/*
 * Drives the connector's user-facing flows against a GXquery server. Connection settings (URL,
 * admin user, password) and the metadata id live as properties on the working model; the dialogs
 * may write them, and the open and export paths then read them back. The open paths make sure
 * connection settings exist, showing a short dialog only when one is blank, then call the GXquery
 * Services with the stored meta id. The export path always shows the full export dialog, runs the
 * export through a temp file, and on success stamps dates and the new meta id onto the model.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Framework.Selection;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Properties;
using Jalnora.Common.Helpers.IO;
using Jalnora.GXquery.Common;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Jalnora.GXplorer.Common.Objects;

namespace Jalnora.GXquery.Connector
{
	public class ExportService
	{
		/// <summary>
		/// Name of the output pane that receives error lines and export progress.
		/// </summary>
		private const string OUTPUTID_GENERAL = "General";
		
		public void OpenGXquery(KBModel designModel, KBModel workingModel)
		{
			// The connect step runs before the properties are read, so settings the user just
			// entered in the dialog are the ones used below.
			if (ShowConnectDialog(designModel, workingModel) == DialogResult.OK)
			{
				string gxqueryAdmUser = GetGXqueryAdmUser(workingModel);
				string gxqueryAdmPwd = GetGXqueryAdmPwd(workingModel);
				string gxqueryMetaId = GetGXqueryMetaId(workingModel);
				string gxqueryBaseURL = GetGXqueryBaseURL(workingModel);
				// Without a stored meta id there is nothing to open, so an error goes to the
				// General output pane and no server call is made.
				if (gxqueryMetaId != "")
				{
					Services gxqueryServices = new Services(gxqueryBaseURL);
					gxqueryServices.OpenGXquery(gxqueryAdmUser, gxqueryAdmPwd, gxqueryMetaId);
				}
				else
				{
					CommonServices.Output.SelectOutput(OUTPUTID_GENERAL);
					CommonServices.Output.Show();
					CommonServices.Output.AddErrorLine(Connector.Resources.MetaIdNotFound);
				}
			}
		}

		public void OpenInGXquery(KBModel designModel, KBModel workingModel)
		{
			if (ShowConnectDialog(designModel, workingModel) == DialogResult.OK)
			{
				string gxqueryAdmUser = GetGXqueryAdmUser(workingModel);
				string gxqueryAdmPwd = GetGXqueryAdmPwd(workingModel);
				string gxqueryMetaId = GetGXqueryMetaId(workingModel);
				string gxqueryBaseURL = GetGXqueryBaseURL(workingModel);
				if (gxqueryMetaId != "")
				{
					ISelectionContainer selectionContainer = UIServices.Navigator.GetNavigator().CurrentSelection;
					// The selected object is passed even when it is null, that is, when the
					// selection is not a KBObject.
					KBObject elderenObject = selectionContainer?.SelectedObject as KBObject;
					Services gxqueryServices = new Services(gxqueryBaseURL);
					gxqueryServices.OpenInGXquery(gxqueryAdmUser, gxqueryAdmPwd, gxqueryMetaId, elderenObject);
				}
				else
				{
					CommonServices.Output.SelectOutput(OUTPUTID_GENERAL);
					CommonServices.Output.Show();
					CommonServices.Output.AddErrorLine(Connector.Resources.MetaIdNotFound);
				}
			}
		}

		public void ExportToGXquery(KBModel designModel, KBModel workingModel, bool isNewMetadata)
		{
			bool allTransactions;
			List<string> selectedTransactions;
			bool allQueries;
			List<string> selectedQueries;

			bool sendToGXquery = true;
			string fileName = "";
			string metaId = "";
			string metaName40 = "";
			string repositoryGUID = "";
			string metaIdNew = "";
			// Cancelling the dialog skips the whole export; nothing is cleared, sent or saved.
			if (ShowExportDialog(designModel, workingModel, isNewMetadata, out metaName40, out repositoryGUID, out metaId, out allTransactions, out selectedTransactions, out allQueries, out selectedQueries, out sendToGXquery, out fileName) == DialogResult.OK)
			{
				string gxqueryBaseURL = GetGXqueryBaseURL(workingModel);
				string gxqueryAdmUser = GetGXqueryAdmUser(workingModel);
				string gxqueryAdmPwd = GetGXqueryAdmPwd(workingModel);
				// A new GUID per export gives each run its own temp file name inside the
				// connector's app-data folder.
				string TempJsonFilePath = GetPathForTempFiles() + @"\" + System.Guid.NewGuid().ToString();

				CommonServices.Output.SelectOutput(OUTPUTID_GENERAL);
				CommonServices.Output.Show();
				// Clearing the pane before the service call leaves only this export's messages
				// visible.
				CommonServices.Output.Clear();
				Services gxqueryServices = new Services(gxqueryBaseURL);
				bool bOk = gxqueryServices.ExportToGXquery(designModel, workingModel, gxqueryAdmUser, gxqueryAdmPwd, isNewMetadata, metaName40, repositoryGUID, metaId, allTransactions, selectedTransactions, allQueries, selectedQueries, sendToGXquery, fileName, TempJsonFilePath, true, false, ref metaIdNew);
				if (bOk)
				{
					// The creation date is written only for new metadata, while the update date is
					// written on every successful export.
					if (isNewMetadata)
					{
						SetGXqueryCreDate(workingModel, System.DateTime.UtcNow);
					}
					SetGXqueryUpdDate(workingModel, System.DateTime.UtcNow);
					// The meta id is overwritten only when the service returned a non-empty one,
					// so an update that returns none keeps the stored id.
					if (metaIdNew != "")
					{
						SetGXqueryMetaId(workingModel, metaIdNew);
					}
				}
			}
		}

		private DialogResult ShowConnectDialog(KBModel designModel, KBModel workingModel)
		{
			string gxqueryBaseURL = GetGXqueryBaseURL(workingModel);
			string gxqueryAdmUser = GetGXqueryAdmUser(workingModel);
			string gxqueryAdmPwd = GetGXqueryAdmPwd(workingModel);
			// A blank URL, user or password opens the simple dialog; when all three are set, OK is
			// returned without any dialog, so the user is asked only once.
			if (gxqueryBaseURL == "" || gxqueryAdmUser == "" || gxqueryAdmPwd == "")
			{
				// The dialog's export choices are discarded here; only its result and any
				// connection properties it saved matter.
				return ShowExportDialogMain(designModel, workingModel, isNewMetadata: false, simpleDialog: true, out string metaId, out bool allTransactions, out List<string> selectedTransactions, out bool allQueries, out List<string> selectedQueries, out bool sendToGXquery, out string fileName, out string metaName40, out string repositoryGUID);
			}
			else
			{
				return DialogResult.OK;
			}
		}

		private DialogResult ShowExportDialog(KBModel designModel, KBModel workingModel, bool isNewMetadata, out string metaId, out string metaName40, out string repositoryGUID, out bool allTransactions, out List<string> selectedTransactions, out bool allQueries, out List<string> selectedQueries, out bool sendToGXquery, out string fileName)
		{
			return ShowExportDialogMain(designModel, workingModel, isNewMetadata, simpleDialog: false, out metaId, out allTransactions, out selectedTransactions, out allQueries, out selectedQueries, out sendToGXquery, out fileName, out metaName40, out repositoryGUID);
		}

		private DialogResult ShowExportDialogMain(KBModel designModel, KBModel workingModel, bool isNewMetadata, bool simpleDialog, out string metaId, out bool allTransactions, out List<string> selectedTransactions, out bool allQueries, out List<string> selectedQueries, out bool sendToGXquery, out string fileName, out string metaName40, out string repositoryGUID)
		{
			// ShowDialog is modal; the result is read from the dialog's DialogResult property
			// after it closes.
			ExportDialog exportDialog = new ExportDialog(designModel, workingModel, isNewMetadata, simpleDialog);
			exportDialog.ShowDialog();
			if (exportDialog.DialogResult == DialogResult.OK)
			{
				// Connection properties are stored, and the model saved, only when the user chose
				// to send to GXquery, so a file-only export leaves the stored server settings
				// unchanged.
				if (exportDialog.SendToGXquery)
				{
					SetGXqueryConnectionProperties(workingModel, exportDialog.URL, exportDialog.User, exportDialog.Password);
				}
				allTransactions = exportDialog.AllTransactions;
				selectedTransactions = exportDialog.SelectedTransactions;
				allQueries = exportDialog.AllQueries;
				selectedQueries = exportDialog.SelectedQueries;
				sendToGXquery = exportDialog.SendToGXquery;
				fileName = exportDialog.FileName;
				metaId = exportDialog.Metadata40Id;
				metaName40 = exportDialog.Metadata40Name;
				repositoryGUID = exportDialog.RepositoryGUID;
			}
			else
			{
				// On any result other than OK, the out values get fixed defaults (all objects,
				// empty lists and strings, send enabled) so callers always receive assigned
				// values.
				allTransactions = true;
				selectedTransactions = new List<string>();
				allQueries = true;
				selectedQueries = new List<string>();
				sendToGXquery = true;
				fileName = "";
				metaId = "";
				metaName40 = "";
				repositoryGUID = "";
			}
			return exportDialog.DialogResult;
		}

		private string GetPathForTempFiles()
		{
			// Resolves to a GXquery\Connector folder under the user's application data path and
			// creates it on first use.
			string folder = Path.Combine(Path.Combine(PathHelper.UserAppDataPath, "GXquery"), "Connector");

			if (!Directory.Exists(folder))
				Directory.CreateDirectory(folder);

			return folder;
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

		private void SetGXqueryCreDate(KBModel model, System.DateTime date)
		{
			// Each setter saves the model immediately, so a successful new export triggers up to
			// three separate saves.
			model.SetPropertyValue("GXqueryCreDate", date);
			model.Save();
		}

		private void SetGXqueryUpdDate(KBModel model, System.DateTime date)
		{
			model.SetPropertyValue("GXqueryUpdDate", date);
			model.Save();
		}

		private void SetGXqueryMetaId(KBModel model, string metaId)
		{
			model.SetPropertyValue("GXqueryMetaId", metaId);
			model.Save();
		}

		private string GetGXqueryMetaId(KBModel model)
		{
			// Unlike the other getters, the meta id is read with the generic
			// GetPropertyValue<string> rather than GetPropertyValueString.
			return model.GetPropertyValue<string>("GXqueryMetaId");
		}

		private void SetGXqueryConnectionProperties(KBModel model, string url, string user, string pwd)
		{
			// All three values are set before a single Save, so they are persisted together.
			model.SetPropertyValue("GXqueryURL", url);
			model.SetPropertyValue("GXqueryAdmUser", user);
			model.SetPropertyValue("GXqueryAdmPwd", pwd);
			model.Save();
		}
	}
}
