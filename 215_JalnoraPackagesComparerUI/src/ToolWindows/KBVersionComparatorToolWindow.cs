/*
 * Compares two knowledge base versions and shows the objects that differ in a two-pane structural
 * diff. CompareVersions stores both versions and fills the header labels, then LoadViewers turns
 * the toolbar toggles into a status filter and starts a BackgroundWorker. On the worker thread,
 * BackgroundLoadChanges asks the knowledge base for keys that differ between the two models and
 * records each key in m_Keys. AddLine marshals each row onto the UI thread, adding one row to each
 * pane. LoadCompleted then builds the DiffControl from the filled panes. Double-clicking a row
 * relies on m_Keys holding one entry per row, in the same order as the rows.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Architecture.Common.Comparer;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Architecture.UI.Framework.Services.Comparer;
using Jalnora.FrameworkDE;
using Jalnora.FrameworkDE.Comparer;
using Jalnora.FrameworkDE.Comparer.Controls;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.UI.Resources;
using Jalnora.Packages.Comparer.UI.Configuration;
using Jalnora.Packages.Comparer.UI.Managers;
using Jalnora.Udm.Architecture.Common;
using Jalnora.Udm.Framework;

namespace Jalnora.Packages.Comparer.UI.ToolWindows
{
    [Guid("92CD6F95-FE44-4a01-93EA-9DBCE3989CC0")]
    public class KBVersionComparatorToolWindow : AbstractToolWindow
	{
		private KBVersion m_Left;
		private KBVersion m_Right;
        /// <summary>
        /// One entry per diff row, in row order; the double-click handler indexes this list by row
        /// number.
        /// </summary>
        private IList<KeyValuePair<EntityKey, NodeType>> m_Keys;

		/// <summary>
		/// Icon cache keyed by object type GUID; its icons are disposed only when the window
		/// closes.
		/// </summary>
		private readonly IDictionary<System.Guid, Icon> m_KBObjectIcons;

        private DiffControl<StructDiffPane> m_DiffControl;

		/// <summary>
		/// True after an odd number of swaps since the last load; the double-click handler uses it
		/// to pick the right model for orphan rows.
		/// </summary>
		private bool m_Swapped;

		private Jalnora.Common.Controls.Basic.LineControl lineTitle;
		private System.Windows.Forms.Label lblLeft;
		private System.Windows.Forms.Label lblRight;
		private System.Windows.Forms.Label lblLeftDescription;
		private System.Windows.Forms.Label lblRightDescription;
		private DevExpress.XtraEditors.SimpleButton btnSwap;
		private System.Windows.Forms.ToolStrip tstripStatus;
		private System.Windows.Forms.ToolStripButton tsbtnLeftOrphans;
		private System.Windows.Forms.ToolStripButton tsbtnRightOrphans;
		private System.Windows.Forms.ToolStripButton tsbtnModified;
		private System.Windows.Forms.ToolStripButton tsbtnEquals;
		private System.Windows.Forms.ToolStripButton tsbtnApply;

        public KBVersionComparatorToolWindow()
		{
			InitializeComponent();
			tstripStatus.Renderer = Common.Controls.Style.CustomToolStripRenderer.CreateInstance();

			m_KBObjectIcons = new Dictionary<System.Guid, Icon>();

			btnSwap.Image = Resources.Images.Swap;
			// Centers the swap button horizontally in the window.
			btnSwap.Left = (Width - btnSwap.Width)/2;

			tsbtnEquals.Image = Resources.Images.FilterEqual;
            tsbtnLeftOrphans.Image = Resources.Images.FilterLeftOrphans;
            tsbtnRightOrphans.Image = Resources.Images.FilterRightOrphans;
            tsbtnModified.Image = Resources.Images.FilterModified;
        }

        private static readonly System.Drawing.Size IconSize = Common.Helpers.GDI.ScreenDPI.DefaultImageSize;

        public void CompareVersions(KBVersion left, KBVersion right)
		{	
			m_Left = left;
			m_Right = right;

			//Seteo nombres y descripciones.
			lblLeft.Text = m_Left.Name;
			lblLeftDescription.Text = m_Left.Description;
			lblRight.Text = m_Right.Name;
			lblRightDescription.Text = m_Right.Description;
			UpdateLabelsPositions();
            // LoadViewers calls EnsureDispose, which removes this handler again; LoadCompleted
            // attaches it once the load finishes.
            ConfigurationOptions.Options.ColorChanged += OnColorChanged;
            LoadViewers();
		}

		private void UpdateLabelsPositions()
		{
			// Mirrors the left labels so that the right margin equals the left label's offset,
			// e.g. Width 600, lblLeft.Left 10, lblRight.Width 100 gives Left 490.
			lblRight.Left = Width - lblRight.Width - lblLeft.Left;
			lblRightDescription.Left = Width - lblRightDescription.Width - lblLeftDescription.Left;
		}

		private void LoadViewers()
		{
            // Passing true drops the old diff control and key list but keeps the versions and the
            // icon cache for the reload.
            EnsureDispose(true);

            StructDiffPane leftPane = new StructDiffPane(DiffViewPart.OriginalText, null, false);
            StructDiffPane rightPane = new StructDiffPane(DiffViewPart.ModifiedText, null, false);

            KeyStatus status = KeyStatus._NONE;
			if (tsbtnEquals.Checked)
				status = ~(KeyStatus.DELETEDONLY|KeyStatus.NEWONLY|KeyStatus.EDITEDONLY);				
			if (tsbtnLeftOrphans.Checked)
				status |= KeyStatus.DELETEDONLY;
			if (tsbtnRightOrphans.Checked)
				status |= KeyStatus.NEWONLY;
			
			if (tsbtnModified.Checked)
				status |= KeyStatus.EDITEDONLY;

            // The window stays disabled until LoadCompleted runs.
            Cursor = Cursors.WaitCursor;
            Enabled = false;
            m_Keys = new List<KeyValuePair<EntityKey, NodeType>>();
            var backWorker = new BackgroundWorker();
            backWorker.DoWork += BackgroundLoadChanges;
            backWorker.RunWorkerCompleted += LoadCompleted;
            backWorker.RunWorkerAsync(new LoadArgs{CurrentFilter = status, LeftPane = leftPane, RightPane = rightPane});
        }

        private void LoadCompleted(object sender, RunWorkerCompletedEventArgs runWorkerCompletedEventArgs)
        {
            // This is the same LoadArgs that BackgroundLoadChanges put into Result.
            var args = (LoadArgs) runWorkerCompletedEventArgs.Result;            
            args.LeftPane.ExpandAll();
            args.RightPane.ExpandAll();

            m_Swapped = false;
            // Fills the area under the 50-pixel header and above the toolstrip, and resizes with
            // the window.
            m_DiffControl = new DiffControl<StructDiffPane>(args.LeftPane, args.RightPane, false)
                {
                    Location = new Point(0, 50),
                    Size = new Size(Width, Height - 50 - tstripStatus.Height),
                    Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right)
                };

            m_DiffControl.LineDoubleClicked += DiffControlLineDoubleClicked;
            Controls.Add(m_DiffControl);
            // Removing the handler before adding it keeps at most one subscription from this
            // window, however many loads run.
            ConfigurationOptions.Options.ColorChanged -= OnColorChanged;
            ConfigurationOptions.Options.ColorChanged += OnColorChanged;
            Enabled = true;
            Cursor = Cursors.Default;
        }

        private void BackgroundLoadChanges(object sender, DoWorkEventArgs doWorkEventArgs)
        {
            var args = (LoadArgs)doWorkEventArgs.Argument;
            // Set first so that LoadCompleted gets the panes even when no key matches.
            doWorkEventArgs.Result = args;

            //Obtengo Objetos distintos.
            foreach (KeyValuePair<EntityKey, NodeType> pair in KB.GetKeysStatusBetweenModels(LeftModel, RightModel, args.CurrentFilter).Where(key => key.Key.Type != ObjClass.Index))
            {
                // A copy, because a content-equal edit is replaced with an Old entry below.
                var current = pair;
                KBObject objLeft = null;
                KBObject objRight = null;
                if (current.Value == NodeType.ObjEdit)
                {
                    objLeft = LeftModel.Objects.Get(current.Key);
                    objRight = RightModel.Objects.Get(current.Key);

                    if (BLServices.Comparer.AreEqualInContent(objLeft, objRight))
                    {
                        // Content-equal edits are kept only when the filter has every bit of the
                        // Equals mask. For example, a filter of only EDITEDONLY masks to zero, so
                        // the row is skipped; with Equals checked, it is relabelled Old.
                        if ((args.CurrentFilter & ~(KeyStatus.DELETEDONLY | KeyStatus.NEWONLY | KeyStatus.EDITEDONLY)) != ~(KeyStatus.DELETEDONLY | KeyStatus.NEWONLY | KeyStatus.EDITEDONLY))
                            continue;
                        current = new KeyValuePair<EntityKey, NodeType>(current.Key, NodeType.Old);
                    }
                }

                // Added here, in the same loop order as the rows that the two AddLine calls below
                // post.
                m_Keys.Add(current);
                AddLine(args.LeftPane, current, objLeft, NodeType.NotInBefore, LeftModel);
                AddLine(args.RightPane, current, objRight, NodeType.NotInAfter, RightModel);
            }
        }

        private void AddLine(StructDiffPane diffPane, KeyValuePair<EntityKey, NodeType> pair, KBObject obj, NodeType orphanType, KBModel model)
        {
            if (UIServices.Environment.InvokeRequired)
            {
                // Re-posts itself to the UI thread and returns; the posts run in call order, so
                // the rows keep the order of m_Keys.
                UIServices.Environment.BeginInvoke(new System.Action(()=> AddLine(diffPane, pair, obj, orphanType, model)));
                return;
            }
            // A key whose type is the pane's orphan type gets an empty line, so both panes keep
            // the same number of rows.
            if (pair.Value != orphanType)
            {
                // Only edited keys come with objects already loaded; the others are fetched from
                // this pane's model.
                if (obj == null)
                    obj = model.Objects.Get(pair.Key);

                StructNode node = GetStructNode(obj, pair.Value);
                diffPane.AddLine(node);
            }
            else
                diffPane.AddEmptyLine();
        }

        private StructNode GetStructNode(Udm.Framework.Entity obj, NodeType nType)
        {
            // The node is identified by the object's GUID string and shows the object's name and
            // its type icon.
            return new StructNode("Object", obj.Guid.ToString(), new[] { obj.Name }, GetIcon(obj.Type)) { NodeType = nType };
        }

        private Icon GetIcon(System.Guid objType)
        {
            Icon icon;
            // Called only after AddLine's thread check, so the cache is touched only from the
            // UI-side path.
            if (!m_KBObjectIcons.TryGetValue(objType, out icon))
            {
                icon = KBObjectDescriptor.Get(objType).Icon;
                m_KBObjectIcons.Add(objType, icon);
            }
            return icon;
        }

        /// <summary>
        /// Follows m_Right, so after a swap this is the model that was on the left when the rows
        /// were loaded.
        /// </summary>
        private KBModel RightModel
		{
			get
			{
                return m_Right.ModelVersion;
			}
        }

        private KBModel LeftModel
		{
			get
			{
                return m_Left.ModelVersion;
			}
        }

        private static KnowledgeBase KB
        {
            get { return UIServices.KB.CurrentKB; }
        }

		#region "Implementacion de la herramienta"

		public override Icon Icon
		{
			get
			{
				return Images.ActionViewDifferences;
			}
		}

        public override string ToolName
		{
			get
			{
				return Resources.Messages.Comparer;
			}
		}

		/// <summary>
		/// Resetting closes the tool window.
		/// </summary>
		public override void Reset()
		{
			base.Reset();
            UIServices.ToolWindows.CloseToolWindow(Id);
		}

	    public override void OnClose()
	    {
	        base.OnClose();
	        EnsureDispose(false);
	    }

	    public override bool RemoveOnClose
	    {
	        get { return true; }
	    }

	    /// <summary>
	    /// With comparing false, it also forgets both versions and disposes the cached icons. In
	    /// both cases it disposes the diff control and unsubscribes from color changes.
	    /// </summary>
	    private  void EnsureDispose(bool comparing)
	    {
	        m_Keys = null;
            if (!comparing)
            {
                m_Left = null;
                m_Right = null;
                if (m_KBObjectIcons != null)
                {
                    foreach (Icon icon in m_KBObjectIcons.Values)
                    {
                        icon.Dispose();
                    }
                    m_KBObjectIcons.Clear();
                }
            }
            if (m_DiffControl != null)
	        {
	            m_DiffControl.Dispose();
                m_DiffControl = null;
	        }
            ConfigurationOptions.Options.ColorChanged -= OnColorChanged;
	    }

	    private void OnColorChanged(object sender, System.EventArgs e)
        {
            if (m_DiffControl != null)
            {
                m_DiffControl.OnColorChanged();
            }
        }

        #endregion "Implementacion de la herramienta"

		#region "Event Handlers"

        /// <summary>
        /// Swaps the versions, labels and panes without reloading, so m_Keys keeps its row order.
        /// </summary>
        private void BtnSwapClick(object sender, System.EventArgs e)
        {
            KBVersion leftVersion = m_Left;
            m_Left = m_Right;
            m_Right = leftVersion;

            string lblText = lblLeft.Text;
            lblLeft.Text = lblRight.Text;
            lblRight.Text = lblText;

            lblText = lblLeftDescription.Text;
            lblLeftDescription.Text = lblRightDescription.Text;
            lblRightDescription.Text = lblText;

            m_DiffControl.SwapSides();

            // The orphan toggles swap too, so each filter keeps pointing at the same version.
            bool checkedItem = tsbtnLeftOrphans.Checked;
            tsbtnLeftOrphans.Checked = tsbtnRightOrphans.Checked;
            tsbtnRightOrphans.Checked = checkedItem;
            // LoadCompleted resets this, because a reload builds its rows from the already swapped
            // m_Left and m_Right.
            m_Swapped = !m_Swapped;

            UpdateLabelsPositions();
        }

		private void BtnApplyFilterClick(object sender, System.EventArgs e)
		{
			LoadViewers();
		}

        private void DiffControlLineDoubleClicked(object sender, DiffLineClickEventArgs e)
        {
            // The clicked row number is used directly as the index into m_Keys.
            var pair = m_Keys[e.Line];
            Cursor lastCursor = Cursor;
            Cursor = Cursors.WaitCursor;
            switch (pair.Value)
            {
                case NodeType.ObjEdit:
                    KBObject objLeft = LeftModel.Objects.Get(pair.Key);
                    KBObject objRight = RightModel.Objects.Get(pair.Key);
                    // Edited objects open in the object comparer with the current left and right
                    // versions.
                    ComparatorManager.CompareObjects(objLeft, objRight);                       
                    break;
                case NodeType.NotInBefore:
                case NodeType.NotInAfter:
                    KBModel model;
                    // With no swap, a NotInBefore row exists only in RightModel. After one swap,
                    // m_Left holds that same version, so LeftModel is used.
                    if (pair.Value == NodeType.NotInBefore)
                        model = m_Swapped ? LeftModel : RightModel;
                    else
                        model = m_Swapped ? RightModel : LeftModel;
                    KBObject obj = model.Objects.Get(pair.Key);
                    var options = OpenDocumentOptions.ObjectVersion;
                    // The object opens read-only.
                    options.ReadOnly = true;
                    UIServices.Objects.Open(obj, options);
                    break;
            }
            // Restores whatever cursor was showing before the click.
            Cursor = lastCursor;
        }

		#endregion "Event Handlers"

        #region Component Designer generated code

        /// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(KBVersionComparatorToolWindow));
			this.lblLeft = new System.Windows.Forms.Label();
			this.lblRight = new System.Windows.Forms.Label();
			this.lblLeftDescription = new System.Windows.Forms.Label();
			this.lblRightDescription = new System.Windows.Forms.Label();
			this.lineTitle = new Jalnora.Common.Controls.Basic.LineControl();
			this.btnSwap = new DevExpress.XtraEditors.SimpleButton();
			this.tstripStatus = new System.Windows.Forms.ToolStrip();
			this.tsbtnEquals = new System.Windows.Forms.ToolStripButton();
			this.tsbtnLeftOrphans = new System.Windows.Forms.ToolStripButton();
			this.tsbtnRightOrphans = new System.Windows.Forms.ToolStripButton();
			this.tsbtnModified = new System.Windows.Forms.ToolStripButton();
			this.tsbtnApply = new System.Windows.Forms.ToolStripButton();
			this.tstripStatus.SuspendLayout();
			this.SuspendLayout();
			// 
			// lblLeft
			// 
			resources.ApplyResources(this.lblLeft, "lblLeft");
			this.lblLeft.Name = "lblLeft";
			// 
			// lblRight
			// 
			resources.ApplyResources(this.lblRight, "lblRight");
			this.lblRight.Name = "lblRight";
			// 
			// lblLeftDescription
			// 
			resources.ApplyResources(this.lblLeftDescription, "lblLeftDescription");
			this.lblLeftDescription.Name = "lblLeftDescription";
			// 
			// lblRightDescription
			// 
			resources.ApplyResources(this.lblRightDescription, "lblRightDescription");
			this.lblRightDescription.Name = "lblRightDescription";
			// 
			// lineTitle
			// 
			resources.ApplyResources(this.lineTitle, "lineTitle");
			this.lineTitle.Angle = 90;
			this.lineTitle.BottomLineColor = System.Drawing.SystemColors.ActiveCaption;
			this.lineTitle.Name = "lineTitle";
			this.lineTitle.TopLineColor = System.Drawing.SystemColors.ActiveCaption;
			// 
			// btnSwap
			// 
			resources.ApplyResources(this.btnSwap, "btnSwap");
			this.btnSwap.Name = "btnSwap";
			this.btnSwap.Click += new System.EventHandler(this.BtnSwapClick);
			// 
			// tstripStatus
			// 
			resources.ApplyResources(this.tstripStatus, "tstripStatus");
			this.tstripStatus.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbtnEquals,
            this.tsbtnLeftOrphans,
            this.tsbtnRightOrphans,
            this.tsbtnModified,
            this.tsbtnApply});
			this.tstripStatus.Name = "tstripStatus";
			// 
			// tsbtnEquals
			// 
			this.tsbtnEquals.CheckOnClick = true;
			resources.ApplyResources(this.tsbtnEquals, "tsbtnEquals");
			this.tsbtnEquals.Name = "tsbtnEquals";
			// 
			// tsbtnLeftOrphans
			// 
			this.tsbtnLeftOrphans.Checked = true;
			this.tsbtnLeftOrphans.CheckOnClick = true;
			this.tsbtnLeftOrphans.CheckState = System.Windows.Forms.CheckState.Checked;
			resources.ApplyResources(this.tsbtnLeftOrphans, "tsbtnLeftOrphans");
			this.tsbtnLeftOrphans.Name = "tsbtnLeftOrphans";
			// 
			// tsbtnRightOrphans
			// 
			this.tsbtnRightOrphans.Checked = true;
			this.tsbtnRightOrphans.CheckOnClick = true;
			this.tsbtnRightOrphans.CheckState = System.Windows.Forms.CheckState.Checked;
			resources.ApplyResources(this.tsbtnRightOrphans, "tsbtnRightOrphans");
			this.tsbtnRightOrphans.Name = "tsbtnRightOrphans";
			// 
			// tsbtnModified
			// 
			this.tsbtnModified.Checked = true;
			this.tsbtnModified.CheckOnClick = true;
			this.tsbtnModified.CheckState = System.Windows.Forms.CheckState.Checked;
			resources.ApplyResources(this.tsbtnModified, "tsbtnModified");
			this.tsbtnModified.Name = "tsbtnModified";
			// 
			// tsbtnApply
			// 
			resources.ApplyResources(this.tsbtnApply, "tsbtnApply");
			this.tsbtnApply.Name = "tsbtnApply";
			this.tsbtnApply.Click += new System.EventHandler(this.BtnApplyFilterClick);
			// 
			// $this
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.Window;
			this.Controls.Add(this.tstripStatus);
			this.Controls.Add(this.btnSwap);
			this.Controls.Add(this.lineTitle);
			this.Controls.Add(this.lblRightDescription);
			this.Controls.Add(this.lblLeftDescription);
			this.Controls.Add(this.lblRight);
			this.Controls.Add(this.lblLeft);
			this.Name = "KBVersionComparatorToolWindow";
			this.tstripStatus.ResumeLayout(false);
			this.tstripStatus.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
        #endregion Component Designer generated code

        /// <summary>
        /// Carries the filter and both panes into the worker, and back out through its Result to
        /// LoadCompleted.
        /// </summary>
        private class LoadArgs
        {
            public StructDiffPane LeftPane;
            public StructDiffPane RightPane;
            public KeyStatus CurrentFilter;
        }
	}
}
