/*
 * A two-step dialog that builds a connection file from chosen repository connections. In the first
 * step, Confirm is in login mode: it disables the form and starts a background fetch of each
 * repository's connections using the typed user and password. On success, the completion handler
 * swaps the credentials group for a checkbox tree and puts Confirm into generate mode. Generate
 * turns the checked connection nodes into filters and runs a second background call, then reports
 * the outcome and closes. BtnConfirm.Tag holds the current mode, and each tree node's Tag array
 * marks it as a repository or a connection.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Windows.Forms;
using Jalnora.Gam.Packager.BL;
using Jalnora.Common.Controls.Basic;

using Jalnora.Gam.Common;
using System.Drawing;

namespace Jalnora.Gam.Packager.UI
{
    public partial class ChoseConnections : Form
    {
        /// <summary>
        /// Check state that the next Select All click applies to every node; it flips after each
        /// click, and the button text follows it.
        /// </summary>
        private bool _SelectAll;
        /// <summary>
        /// The values stored in BtnConfirm.Tag to pick the Confirm action; the tag starts as login
        /// and becomes generate only after connections load successfully.
        /// </summary>
        private const int BTN_CONFIRM_ACTION_LOGIN = 1;
        private const int BTN_CONFIRM_ACTION_GENERATE = 2;
        /// <summary>
        /// Built in code rather than by the designer; it replaces GBoxCredentials inside PnlPage
        /// once connections arrive. Element 0 of each node's Tag is true for a connection node and
        /// false for a repository node.
        /// </summary>
        private TreeView TViewRepConnections;
        /// <summary>
        /// Each worker passes its service response through e.Result to its completion handler,
        /// which runs back on the UI thread.
        /// </summary>
        private BackgroundWorker _GetConnectionsWorker;
        private BackgroundWorker _UpdateConnectionFileWorker;
        public ChoseConnections()
        {
            InitializeComponent();
            // Must follow InitializeComponent, because it overwrites designer texts and reuses
            // designer-created controls.
            MyInitializeComponent();
        }

        #region Private Methods
        /// <summary>
        /// Confirm starts disabled and is enabled only by TxtCredentials_TextChanged once both
        /// credential boxes hold text.
        /// </summary>
        private void MyInitializeComponent()
        {
            this.BtnCancel.Text = Strings.CANCEL;
            this.BtnConfirm.Enabled = false;
            this.BtnConfirm.Text = Strings.GET_CONNS_BTN_TEXT;
            this.BtnConfirm.Tag = BTN_CONFIRM_ACTION_LOGIN;

            this.TViewRepConnections = new TreeView();
            this.TViewRepConnections.CheckBoxes = true;
            this.TViewRepConnections.Location = new System.Drawing.Point(3, 3);
            this.TViewRepConnections.Name = "TViewRepConnections";
            this.TViewRepConnections.Size = new System.Drawing.Size(443, 342);
            this.TViewRepConnections.TabIndex = 3;
            this.TViewRepConnections.NodeMouseClick += new TreeNodeMouseClickEventHandler(TViewRepConnections_NodeMouseClick);

            this.LblStep.Text = Strings.GEN_CONNECTION_FILE_TITLE;
            this.LblStepDsc.Text = Strings.GEN_CONNECTION_FILE_STEP_00;
            this.BtnSelectAll.Text = Strings.SELECT_ALL;

            _GetConnectionsWorker = new BackgroundWorker();
            _GetConnectionsWorker.DoWork += new DoWorkEventHandler(GetConnectionsWorker_DoWork);
            _GetConnectionsWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(GetConnectionsWorker_RunWorkerCompleted);

            _UpdateConnectionFileWorker = new BackgroundWorker();
            _UpdateConnectionFileWorker.DoWork += new DoWorkEventHandler(UpdateConnectionFileWorker_DoWork);
            _UpdateConnectionFileWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(UpdateConnectionFileWorker_RunWorkerCompleted);

            _SelectAll = true;
        }

        /// <summary>
        /// Close this window.
        /// </summary>
        private void Quit()
        {
            this.Close();
        }

        #endregion

        #region Events

        /// <summary>
        /// Only second-level (connection) nodes are examined; a repository node's own check state
        /// is ignored. If nothing is checked, an empty filter list is still sent.
        /// </summary>
        private void UpdateConnectionFileWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            List<WWConnectionFileInput.Filter> filters = new List<WWConnectionFileInput.Filter>();
            foreach (TreeNode repNodes in TViewRepConnections.Nodes)
            {
                foreach (TreeNode connectionNode in repNodes.Nodes)
                {
                    if (connectionNode.Checked)
                    {
                        // A connection Tag is { true, connectionName, repository }, so indexes 1
                        // and 2 give the filter fields.
                        object[] nodeData = (object[])connectionNode.Tag;
                        WWConnectionFileInput.Filter filter = new WWConnectionFileInput.Filter()
                        {
                            ConnectionName = (string)nodeData[1],
                            Repository = (string)nodeData[2]
                        };
                        filters.Add(filter);
                    }
                }
            }
            WWConnectionFileOutput response = ManagerUI.Manager.GenerateConnectionFile(
                    TxtUser.Text,
                    TxtPassword.Text,
                    filters
                );
            e.Result = response;

        }

        /// <summary>
        /// Success means a response with Status.Code 0. Otherwise each error becomes a "message
        /// (GAMcode)" line, and a generic text is used when there are none. The dialog closes in
        /// both cases.
        /// </summary>
        private void UpdateConnectionFileWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            this.Enabled = true;
            WWConnectionFileOutput response = (WWConnectionFileOutput)e.Result;
			string captionError = Strings.GAM_DETAIL_NAME;

			if (response != null && response.Status.Code == 0)
            {
                StandardMessageBox.Show(Strings.GEN_CONNECTION_FILE_FINISH_OK, captionError, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                string msg = string.Empty;
                response.Status.Errors.ForEach(error => msg += String.Format("{0} (GAM{1})\n", error.Message, error.Code));
                if (string.IsNullOrEmpty(msg))
                {
                    msg = Strings.UNKNOWN_ERROR;
                }
                StandardMessageBox.Show(msg, captionError, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            Quit();                    
        }

        private void GetConnectionsWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            WWConnectionFileOutput response = ManagerUI.Manager.GetRepositoriesConnections(
                    TxtUser.Text,
                    TxtPassword.Text
                );
            e.Result = response;
        }

        /// <summary>
        /// Clearing first keeps a retry from duplicating nodes. On failure, the credentials page
        /// stays in place, so the user can correct the input and press Confirm again.
        /// </summary>
        private void GetConnectionsWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            this.Enabled = true;
            this.TViewRepConnections.Nodes.Clear();
            WWConnectionFileOutput response = (WWConnectionFileOutput)e.Result;
            if (response != null && response.Status.Code == 0)
            {
                foreach (WWConnectionFileOutput.RepConnectionsItem rep in response.RepConnections)
                {
                    TreeNode repNode = new TreeNode(rep.RepositoryName);
                    // Example: a repository yields Tag { false, repositoryId }, and each of its
                    // connections yields { true, connectionName, repositoryId }, shown as "[type]
                    // name".
                    repNode.Tag = new object[] { false, rep.Repository };
                    foreach (WWConnectionFileOutput.RepConnectionsItem.Connection connection in rep.Connections)
                    {
                        TreeNode connectionNode = new TreeNode();
                        connectionNode.Text = String.Format("[{0}] {1}", connection.ConnectionType, connection.ConnectionName);
                        connectionNode.Tag = new object[] { true, connection.ConnectionName, rep.Repository };
                        repNode.Nodes.Add(connectionNode);
                    }
                    this.TViewRepConnections.Nodes.Add(repNode);
                }

                this.PnlPage.Controls.Remove(this.GBoxCredentials);
                this.PnlPage.Controls.Add(this.TViewRepConnections);
                this.BtnConfirm.Tag = BTN_CONFIRM_ACTION_GENERATE;
                this.BtnConfirm.Text = Strings.GENERATE_BTN_TEXT;
                this.LblStepDsc.Text = Strings.GEN_CONNECTION_FILE_STEP_01;
                this.BtnSelectAll.Visible = true;
                // Returning here skips the error branch; the form stays open for the selection
                // step.
                return;
            }
            else
            {
                
                string msg = string.Empty;
                string captionError = Strings.GRAL_ERROR_CAPTION;
                response.Status.Errors.ForEach(error => msg += String.Format("{0} (GAM{1})\n", error.Message, error.Code));
                if (string.IsNullOrEmpty(msg))
                {
                    msg = Strings.ERROR_GETTING_REPOSITORIES_CONNECTIONS;
                }
                StandardMessageBox.Show(msg, captionError, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Keeps parent and child checks consistent: clicking a repository copies its Checked state
        /// to every child, while clicking a connection unchecks the parent only when no sibling is
        /// checked. Checking a child never checks its parent.
        /// </summary>
        void TViewRepConnections_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            TreeNode clickedNode = e.Node;

            // can be null if the user selected an area without nodes. Check to avoid exceptions.
            if (clickedNode != null)
            {
                bool isParent = !(bool)((object[])clickedNode.Tag)[0];
                if (isParent)
                {
                    foreach (object childNode in clickedNode.Nodes)
                    {
                        ((TreeNode)childNode).Checked = clickedNode.Checked;
                    }
                }
                else
                {
                    bool allChildUnchecked = true;
                    TreeNode parentNode = clickedNode.Parent;
                    foreach (TreeNode childNode in parentNode.Nodes)
                    {
                        // The loop stops at the first checked child, since one checked child is
                        // enough to leave the parent alone.
                        allChildUnchecked = allChildUnchecked && !childNode.Checked;
                        if (!allChildUnchecked)
                        { break; }
                    }
                    if (allChildUnchecked)
                    {
                        parentNode.Checked = false;
                    }
                }
            }
        }

        /// <summary>
        /// BtnConfirm.Tag chooses the action. In generate mode, the user confirms overwriting: Yes
        /// starts generation, No closes without generating, and Cancel leaves the dialog open.
        /// </summary>
        private void BtnConfirm_Click(object sender, EventArgs e)
        {
            if ((int)BtnConfirm.Tag == BTN_CONFIRM_ACTION_LOGIN)
            {
                this.Enabled = false;
                this._GetConnectionsWorker.RunWorkerAsync();
            }
            else
            {
				string msg = Strings.OVERWRITE_CONNECTION_FILE_CONF_MSG;
				string caption = Strings.OVERWRITE_CONNECTION_FILE_CONF_CAP;

				switch (MessageBox.Show(msg, caption, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning))
                {
					case DialogResult.Yes:
						this.Enabled = false;
						_UpdateConnectionFileWorker.RunWorkerAsync();
						return;
					case DialogResult.No:
						Quit();
						return;
				}
            }
        }

        private void BtnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// In generate mode the button stays enabled; in login mode it needs both user and password
        /// to be non-empty.
        /// </summary>
        private void TxtCredentials_TextChanged(object sender, EventArgs e)
        {
            this.BtnConfirm.Enabled = ((int)BtnConfirm.Tag != BTN_CONFIRM_ACTION_LOGIN || (!string.IsNullOrEmpty(this.TxtUser.Text) && !string.IsNullOrEmpty(this.TxtPassword.Text)));
        }

        #endregion

        /// <summary>
        /// Sets every node to _SelectAll, then flips the flag. For example, the first click checks
        /// all nodes and relabels the button to UNSELECT_ALL.
        /// </summary>
        private void BtnSelectAll_Click(object sender, EventArgs e)
        {
            foreach (TreeNode repNodes in TViewRepConnections.Nodes)
            {
                repNodes.Checked = _SelectAll;
                foreach (TreeNode connectionNode in repNodes.Nodes)
                {
                    connectionNode.Checked = _SelectAll;
                }
            }
            _SelectAll = !_SelectAll;
            if (_SelectAll)
            {
                this.BtnSelectAll.Text = Strings.SELECT_ALL;
            }
            else
            {
                this.BtnSelectAll.Text = Strings.UNSELECT_ALL;
            }
        }
    }
}
