/*
 * Modal progress dialog that runs an uninstall or an update of an instance through ProgramHelper,
 * with a marquee bar and status text fed by progress reports. Run starts the operation first and
 * then shows the dialog. When the operation finishes, it closes the dialog and waits for the modal
 * task to end. The Cancel button signals the shared token source. A cancelled operation returns
 * Abort silently, and any other failure shows a message naming the log path and also returns
 * Abort.
 */
using System;
using System.ComponentModel;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using EldeRen.Server.InstanceManager;
using EldeRen.Server.InstanceManager.Core;
using EldeRen.Server.InstanceManager.Properties;

namespace EldeRen.Server.InstanceManager
{
    public partial class Wait : Form
    {
        private readonly Instance Instance;
        private readonly SqlCredentials SqlCredentials;
        private readonly String SetupFile;
        private readonly ProgramHelper.SetupAction Mode;
        /// <summary>
        /// Shared by the Cancel button and the running operation, which receives its token.
        /// </summary>
        public CancellationTokenSource source = new CancellationTokenSource();

        public Wait(Instance instance, SqlCredentials sqlCredentials, String setupfile, ProgramHelper.SetupAction mode)
        {
            this.Instance = instance;
            this.SqlCredentials = sqlCredentials;
            this.SetupFile = setupfile;
            this.Mode = mode;

            InitializeComponent();
            // Hiding the control box removes the window's close button, so Cancel is the only way
            // out while work runs.
            ControlBox = false;
            progressBar1.Style = ProgressBarStyle.Marquee;
        }

        public async Task<DialogResult> Run()
        {
            // The operation starts before the dialog is shown. Its continuations are posted to the
            // UI thread and run inside the modal message loop that ShowDialog starts.
            Task<DialogResult> task = null;
            switch (Mode)
            {
                case ProgramHelper.SetupAction.Uninstall:
                    task = runUninstall();
                    break;
                case ProgramHelper.SetupAction.Update:
                    task = runUpdate();
                    break;
                default:
                    // Any other mode throws before the dialog is shown.
                    throw new InvalidOperationException();
            }

            var modalTask = this.ShowDialogAsync();

            var result = await task;

            // Close ends the modal loop so modalTask can finish; awaiting modalTask first would
            // wait forever.
            Close();

            await modalTask;

            // Set after ShowDialog has returned, so the form reports the operation's result rather
            // than what closing left behind.
            this.DialogResult = result;

            return result;
        }

        private async Task<DialogResult> runUpdate()
        {
            try
            {
                var helper = new ProgramHelper();

                // Progress captures the UI synchronization context here, so each status report
                // updates the label on the UI thread.
                var progress = new Progress<string>(text => LBL_Status.Text = text);
                // AskRemoteSQL is passed as a callback so the helper can ask the user before
                // continuing without a backup.
                await helper.runUpdate(Instance, SqlCredentials, source.Token, AskRemoteSQL, progress);
                return DialogResult.OK;
            }
            catch (Exception ex)
            {
                // Cancellation shows no message, but both paths return Abort.
                if (!(ex is OperationCanceledException))
                {
                    MessageBox.Show(String.Format(Core.Properties.Resources.UpdateFailedSeeLog, ex.Message, ProgramHelper.GetLogPath()));
                }
                return DialogResult.Abort;
            }
            finally
            {
                // Runs on success, failure and cancellation to stop the marquee animation.
                progressBar1.Style = ProgressBarStyle.Blocks;
            }
        }
        /// <summary>
        /// Returns true only when the user clicks OK; skipBak chooses which of the two questions is
        /// shown.
        /// </summary>
        private bool AskRemoteSQL(bool skipBak)
        {
            return MessageBox.Show(skipBak ? Core.Properties.Resources.NoBakFlagAskNoBackup : Core.Properties.Resources.RemoteSQLAskNoBackup,
                Core.Properties.Resources.RemoteSQLTitle, MessageBoxButtons.OKCancel) == DialogResult.OK;
        }

        private async Task<DialogResult> runUninstall()
        {
            try
            {
                var helper = new ProgramHelper();

                var progress = new Progress<string>(text => LBL_Status.Text = text);
                await helper.runUninstall(Instance, SqlCredentials, false, source.Token, progress);

                return DialogResult.OK;
            }
            catch (Exception ex)
            {
                if (!(ex is OperationCanceledException))
                {
                    MessageBox.Show(String.Format(Core.Properties.Resources.UninstallFailedSeeLog, ex.Message, ProgramHelper.GetLogPath()));
                }
                return DialogResult.Abort;
            }
            finally
            {
                progressBar1.Style = ProgressBarStyle.Blocks;
            }
        }

        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
        }

        private void cancel_Click(object sender, EventArgs e)
        {
            if (source != null)
            {
                // Cancel only requests a stop: the dialog stays open until the operation notices
                // the token and Run closes it.
                LBL_Status.Text = Resource.AbortingUpdateOperation;
                source.Cancel();
            }
        }
    }
}
