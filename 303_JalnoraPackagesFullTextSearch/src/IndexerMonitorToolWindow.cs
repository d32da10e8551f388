/*
 * Shows the state and queue progress of the shared Indexer in a tool window and lets the user
 * pause or resume it. The constructor reads the current state once and then calls AttachEvents,
 * which subscribes to queue-length and state changes and enables the window. A disconnect or
 * disposal runs DetachEvents, which unsubscribes and disables the window; a later reconnect runs
 * AttachEvents again. Indexer events may arrive off the UI thread, so each handler that touches
 * controls re-posts itself through UIServices.Environment.BeginInvoke when InvokeRequired is true.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Properties;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Controls.Basic;
using Jalnora.Common.Controls.Basic.SpecializedControls;
using Jalnora.Common.Helpers;
using Jalnora.Common.Properties.PropertyGrid.Controller;
using Jalnora.Common.Properties.PropertyManager;
using Jalnora.FrameworkDE;
using System.Runtime.InteropServices;

namespace Jalnora.Packages.FullTextSearch
{
    [Guid("0FC4F8B1-6814-4ac2-BB69-8F2B7C358715")]
    public partial class IndexerMonitorToolwindow : AbstractToolWindow
    {

        public IndexerMonitorToolwindow()
        {
            InitializeComponent();
            // The Indexer singleton outlives this window, so disposal must drop the handlers it
            // holds for this instance.
            this.Disposed += new System.EventHandler(IndexMonitorDisposed);

            lblstatus.Text = Indexer.Instance.State.ToString();
            // The bar's scale starts at the current queue length; later queue changes can only
            // raise it.
            progressBar1.Maximum = Indexer.Instance.QueueLength;

            // Exactly one of the two buttons is visible: Resume while paused, Pause otherwise.
            btnPause.Visible = Indexer.Instance.State != IndexerState.Paused;

            btnResume.Visible = Indexer.Instance.State == IndexerState.Paused;

            btnPause.Click += new EventHandler(btnPause_Click);
            btnResume.Click += new EventHandler(btnResume_Click);

            AttachEvents();
            // DetachEvents leaves these two subscriptions in place, so a later Connecting can
            // re-attach the queue and state handlers.
            Indexer.Instance.Disconnecting += InstanceDisconnecting;
            Indexer.Instance.Connecting += InstanceConnecting;
        }

        public override Icon Icon
        {
            get
            {
                return Images.IndexerMonitor;
            }
        }

        private void IndexMonitorDisposed(object sender, EventArgs e)
        {
            DetachEvents();
        }

        void InstanceConnecting(object sender, EventArgs e)
        {
            AttachEvents();
        }

        /// <summary>
        /// Progress counts items already taken from the queue. With Maximum 100, a length of 40
        /// gives Value 60; a length of 120 first raises Maximum to 120 and gives Value 0. Calls are
        /// ignored while disconnected, and this is checked both before and after the call is
        /// marshalled.
        /// </summary>
        void InstanceQueueLengthChanged(int length)
        {
            if (!Indexer.Instance.Connected) return;
            if (UIServices.Environment.InvokeRequired)
            {
                UIServices.Environment.BeginInvoke(new Action(() => { InstanceQueueLengthChanged(length); }));
                return;
            }

            if (length > progressBar1.Maximum)
            {
                progressBar1.Maximum = length;
            }
            progressBar1.Value = progressBar1.Maximum - length;
        }

        /// <summary>
        /// Must run on the UI thread. The buttons follow Indexer.Instance.State when this runs, not
        /// the passed state, and the bar resets to 0 in any state other than Running.
        /// </summary>
        private void InstanceIndexerStateChangedSafe(IndexerState state)
        {
            lblstatus.Text = state.ToString();
            btnPause.Visible = Indexer.Instance.State != IndexerState.Paused;
            btnResume.Visible = Indexer.Instance.State == IndexerState.Paused;
            if(Indexer.Instance.State != IndexerState.Running)
                progressBar1.Value = 0;
        }
           
        void InstanceIndexerStateChanged(IndexerState state)
        {
            if (Jalnora.Architecture.UI.Framework.Services.UIServices.Environment.InvokeRequired)
                Jalnora.Architecture.UI.Framework.Services.UIServices.Environment.BeginInvoke(new Action(() => InstanceIndexerStateChangedSafe(state)));
            else
                InstanceIndexerStateChangedSafe(state);
        }

        void AttachEvents()
        {
            Indexer.Instance.QueueLengthChanged += InstanceQueueLengthChanged;
            Indexer.Instance.IndexerStateChanged += InstanceIndexerStateChanged;
            EnableControls();
        }

        void InstanceDisconnecting(object sender, EventArgs e)
        {
            DetachEvents();
        }
       
        void DetachEvents()
        {
            Indexer.Instance.QueueLengthChanged -= InstanceQueueLengthChanged;
            Indexer.Instance.IndexerStateChanged -= InstanceIndexerStateChanged;
            DisableControls();
        }
        
        /// <summary>
        /// Disabling the whole tool window also disables both buttons; the status label is cleared.
        /// </summary>
        void DisableControls()
        {
            if (UIServices.Environment.InvokeRequired)
            {
                UIServices.Environment.BeginInvoke(new Action(DisableControls));
                return;
            }

            Enabled = false;
            lblstatus.Text = string.Empty;
        }

        void EnableControls()
        {
            if (UIServices.Environment.InvokeRequired)
            {
                UIServices.Environment.BeginInvoke(new Action(EnableControls));
                return;
            }

            Enabled = true;
        }

        private void btnPause_Click(object sender, EventArgs e)
        {
            Indexer.Instance.UserPauseIndexing();
        }

        /// <summary>
        /// Resuming passes the design model of the current working knowledge base.
        /// </summary>
        private void btnResume_Click(object sender, EventArgs e)
        {
            Indexer.Instance.UserResumeIndexing(Jalnora.Architecture.UI.Framework.Services.UIServices.KB.WorkingEnvironment.DesignModel);
        }

	}
}
