/*
 * User control for choosing which business process diagrams an operation covers. The user picks
 * either all of them, through the select-all check box, or an explicit list filled from the object
 * selection dialog, by drag and drop, or by expanding the list with every diagram linked to it.
 * The list view holds one item per diagram name, tagged with a KBObjectWeakReference that
 * SelectedProcesses resolves against the design model. The references search runs on a
 * BackgroundWorker. Before it starts, controls are disabled and StateChanged reports busy; when it
 * completes, RefreshControls runs and StateChanged reports not busy.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Jalnora.Aldanix.Common.Objects;
using Jalnora.Udm.Framework;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Descriptors;
using System.ComponentModel;
using Jalnora.Architecture.UI.Framework.Services;

namespace Jalnora.Aldanix.UI.ToolWindows
{
	public class BusinessProcessesSelector : UserControl
	{
        /// <summary>
        /// Small image list for listView1. It only ever holds one image, the diagram icon added by
        /// SetIcon.
        /// </summary>
        private readonly ImageList m_ListViewImages;
        /// <summary>
        /// Image key of that icon, null until the first item is added. It stays null if no
        /// descriptor is found, and items then show no icon.
        /// </summary>
        private string m_IconKey;

        private IContainer components;
        private GroupBox grpBox1;
        private Button btnClear;
        private CheckBox cbxSelectAll;
        private Button btnAddObject;
        private ListView listView1;
        private Button btnReferences;
        private Button btnRemove;

        public BusinessProcessesSelector()
        {
            // InitializeComponent must run first, because the lines below use listView1.
            InitializeComponent();

            m_ListViewImages = new ImageList();
            listView1.SmallImageList = m_ListViewImages;

            listView1.View = View.List;
            listView1.Sorting = SortOrder.Ascending;

            // The designer starts with select-all checked. This call therefore leaves Add disabled
            // and, with an empty list, Clear and References disabled as well.
            RefreshControls();
        }

        #region Public Methods
        public bool SelectAll
        {
            get { return cbxSelectAll.Checked; }
        }

        /// <summary>
        /// Lazily evaluated: each enumeration reads the current list view items, resolves each
        /// tag's key in the design model and casts the result to a diagram. Callers that need a
        /// stable list should copy it, as GetSelectedProcesses does.
        /// </summary>
        public System.Collections.Generic.IEnumerable<BusinessProcessDiagramObject> SelectedProcesses
        {
            get
            {
                KBModel model = UIServices.KB.WorkingEnvironment.DesignModel;
                return from ListViewItem item in listView1.Items
                       select (BusinessProcessDiagramObject)KBObject.Get(model, ((KBObjectWeakReference)item.Tag).Key);
            }
        }

        public event StateChangeEvent StateChanged;

        public void Reset()
        {
            listView1.Items.Clear();
            RefreshControls();
        }

        /// <summary>
        /// Add works only outside select-all mode. Clear and References need at least one item, and
        /// Remove needs a selected item.
        /// </summary>
        public void RefreshControls()
        {
            cbxSelectAll.Enabled = true;
            btnAddObject.Enabled = !cbxSelectAll.Checked;
            btnClear.Enabled = (listView1.Items.Count > 0);
            btnReferences.Enabled = (listView1.Items.Count > 0);
            btnRemove.Enabled = (listView1.SelectedItems.Count > 0);
        }

        /// <summary>
        /// Called while the references search runs, so the list cannot change underneath it.
        /// </summary>
        public void DisableControls()
        {
            cbxSelectAll.Enabled = false;
            btnAddObject.Enabled = false;
            btnClear.Enabled = false;
            btnRemove.Enabled = false;
            btnReferences.Enabled = false;
        }

        /// <summary>
        /// Checking select-all discards the explicit list. Unchecking it leaves the list empty for
        /// the user to fill.
        /// </summary>
        private void cbxSelectAll_CheckedChanged(object sender, EventArgs e)
        {
            if (cbxSelectAll.Checked)
            {
                listView1.Items.Clear();
            }
            
            RefreshControls();
        }

        /// <summary>
        /// The icon comes from the diagram type descriptor and is added to the image list once,
        /// keyed by the descriptor's description.
        /// </summary>
        private void SetIcon(ListViewItem item)
        {
            if (m_IconKey == null)
            {
                KBObjectDescriptor dscriptor = KBObjectDescriptor.Get(typeof(BusinessProcessDiagramObject).GUID);
                if (dscriptor != null)
                {
                    m_IconKey = dscriptor.Description;
                    m_ListViewImages.Images.Add(m_IconKey, dscriptor.Icon);
                }
            }
            if (m_IconKey != null)
            {
                item.ImageKey = m_IconKey;
            }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Replaces the whole list; used to show the result of the references search.
        /// </summary>
        private void SetItems(System.Collections.Generic.IEnumerable<KBObjectWeakReference> items)
        {
            this.listView1.Items.Clear();
            this.AddItems(items);
        }

        /// <summary>
        /// Items are keyed by object name, so a reference whose name is already listed is skipped.
        /// For example, adding diagrams named A and B when A is present adds only B. Each new item
        /// keeps its weak reference in Tag for SelectedProcesses.
        /// </summary>
        private void AddItems(System.Collections.Generic.IEnumerable<KBObjectWeakReference> items)
        {
            foreach (KBObjectWeakReference reference in items)
            {
                string name = reference.Instance.Name;
                if (!this.listView1.Items.ContainsKey(name))
                {
                    ListViewItem it = new ListViewItem(name) { Name = name };
                    SetIcon(it);
                    it.Tag = reference;
                    this.listView1.Items.Add(it);
                }
            }
        }

		/// <summary>
		/// Does nothing when no KB is open. The picked objects are deduplicated first by entity key
		/// here, and then by name in AddItems. Controls are refreshed only when at least one object
		/// was picked.
		/// </summary>
		private void btnAddObject_Click(object sender, EventArgs e)
		{
			if (UIServices.KB.CurrentKB != null)
			{
				var weakReferences = new System.Collections.Generic.Dictionary<EntityKey, KBObjectWeakReference>();
				SelectObjectOptions options = new SelectObjectOptions
				{
					OptionsNameIdentifier = "BusinessProcessesSelector"
				};
				options.ObjectTypes.Add(KBObjectDescriptor.Get(typeof(BusinessProcessDiagramObject).GUID));
				System.Collections.Generic.IList<KBObject> objArray = UIServices.SelectObjectDialog.SelectObjects(options);
				foreach (KBObject obj2 in objArray)
				{
					if (!weakReferences.ContainsKey(obj2.Key))
					{
						weakReferences.Add(obj2.Key, new KBObjectWeakReference(obj2));
					}
				}
				if (weakReferences.Count > 0)
				{
					AddItems(weakReferences.Values);
					RefreshControls();
				}
			}
		}

        private void btnClear_Click(object sender, EventArgs e)
        {
            Reset();
        }

        /// <summary>
        /// After the selected items are removed, the selection is cleared. RefreshControls then
        /// disables Remove, and also Clear and References if the list is now empty.
        /// </summary>
        private void btnRemove_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem it in listView1.SelectedItems)
            {
                listView1.Items.Remove(it);
            }

            listView1.SelectedItems.Clear();
            RefreshControls();
        }

        private void listView1_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            RefreshControls();
        }

        #endregion

        #region Backgroundile entity references search

        /// <summary>
        /// These delegates let the worker hand GetSelectedProcesses and SetItems to
        /// UIServices.Environment.Invoke instead of touching listView1 directly.
        /// </summary>
        private delegate System.Collections.Generic.IList<BusinessProcessDiagramObject> GetSelectedProcessesDelegate();
        private delegate void SetItemsDelegate(System.Collections.Generic.IEnumerable<KBObjectWeakReference> items);

        /// <summary>
        /// Controls are disabled before the worker starts. The event is copied to a local first, so
        /// a handler removed in between cannot leave a null delegate to call.
        /// </summary>
        private void btnReferences_Click(object sender, EventArgs e)
        {
            DisableControls();

            //Notify state change
            StateChangeEvent stateChanged = StateChanged;
            if (stateChanged != null)
            {
                stateChanged(new StateChangeEventArgs(true));
            }

            BackgroundWorker backgroundworker = new BackgroundWorker();

            backgroundworker.DoWork +=
                new DoWorkEventHandler(populateTree_DoWork);
            backgroundworker.RunWorkerCompleted +=
                new RunWorkerCompletedEventHandler(populateTree_RunWorkerCompleted);
            backgroundworker.RunWorkerAsync();
        }

        /// <summary>
        /// Runs when the worker ends. RefreshControls re-enables controls according to the list and
        /// the select-all state, and then listeners are told the control is no longer busy.
        /// </summary>
        void populateTree_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            RefreshControls();

            //Notify state change
            StateChangeEvent stateChanged = StateChanged;
            if (stateChanged != null)
            {
                stateChanged(new StateChangeEventArgs(false));
            }
        }

        /// <summary>
        /// Copies SelectedProcesses into a list, so all items are read and resolved at once inside
        /// the Invoke call.
        /// </summary>
        private System.Collections.Generic.IList<BusinessProcessDiagramObject> GetSelectedProcesses()
        {
            return new System.Collections.Generic.List<BusinessProcessDiagramObject>(SelectedProcesses);
        }

        /// <summary>
        /// Breadth-first walk starting from the listed diagrams; processReferences, keyed by
        /// diagram Id, is both the result and the visited set. Example: with A listed, A
        /// referencing B and C referencing A, A is recorded and B and C are queued, then dequeuing
        /// B and C records them, giving A, B and C. A diagram queued twice before it is dequeued is
        /// recorded only once, but its references are walked again.
        /// </summary>
        void populateTree_DoWork(object sender, DoWorkEventArgs e)
        {
            System.Collections.Generic.IEnumerable<BusinessProcessDiagramObject> processes =
                (System.Collections.Generic.IEnumerable<BusinessProcessDiagramObject>)UIServices.Environment.Invoke(new GetSelectedProcessesDelegate(GetSelectedProcesses));

            var processReferences = new System.Collections.Generic.Dictionary<int, KBObjectWeakReference>();
            var targetProcesses = new System.Collections.Generic.Queue<BusinessProcessDiagramObject>(processes);

            while (targetProcesses.Count > 0)
            {
                BusinessProcessDiagramObject currentReference = targetProcesses.Dequeue();
                if (!processReferences.ContainsKey(currentReference.Id))
                {
                    processReferences[currentReference.Id] = new KBObjectWeakReference(currentReference);
                }
                // Outgoing references: targets of the diagram type are resolved and queued unless
                // they are already recorded.
                foreach (Jalnora.Udm.Framework.References.EntityReference reference in currentReference.GetReferences())
                {
                    if (reference.To.Type == typeof(BusinessProcessDiagramObject).GUID)
                    {
                        BusinessProcessDiagramObject diagram = KBObject.Get(UIServices.KB.WorkingEnvironment.DesignModel, reference.To) as BusinessProcessDiagramObject;
                        if ((diagram != null) && !processReferences.ContainsKey(diagram.Id))
                        {
                            targetProcesses.Enqueue(diagram);
                        }
                    }
                }
                // Incoming references: the type test is made on the To side while the From side is
                // resolved, and the as cast leaves out sources that are not diagrams.
                foreach (Jalnora.Udm.Framework.References.EntityReference reference2 in currentReference.GetReferencesTo())
                {
                    if (reference2.To.Type == typeof(BusinessProcessDiagramObject).GUID)
                    {
                        BusinessProcessDiagramObject obj3 = KBObject.Get(UIServices.KB.WorkingEnvironment.DesignModel, reference2.From) as BusinessProcessDiagramObject;
                        if ((obj3 != null) && !processReferences.ContainsKey(obj3.Id))
                        {
                            targetProcesses.Enqueue(obj3);
                        }
                    }
                }
            }
            // Replaces the list with the full set of diagrams found, including the ones the walk
            // started from.
            UIServices.Environment.Invoke(new SetItemsDelegate(SetItems), new object[] { processReferences.Values });
        }
        #endregion

        /// <summary>
        /// Accepts the drag as a copy only when the data carries business process diagram objects.
        /// </summary>
        private void listView1_DragEnter(object sender, DragEventArgs e)
        {
            if (UIServices.DragAndDrop.HasObjects(e.Data, new Guid[] { typeof(BusinessProcessDiagramObject).GUID }))
            {
                e.Effect = DragDropEffects.Copy;
            }
        }

        /// <summary>
        /// Dropped diagrams go through AddItems, so names already listed are skipped.
        /// </summary>
        private void listView1_DragDrop(object sender, DragEventArgs e)
        {
            System.Collections.Generic.List<KBObjectWeakReference> objects = new System.Collections.Generic.List<KBObjectWeakReference>();
            
            foreach (KBObject obj2 in UIServices.DragAndDrop.GetObjects(e.Data, new Guid[] { typeof(BusinessProcessDiagramObject).GUID }))
            {
                objects.Add(new KBObjectWeakReference(obj2));
            }
            AddItems(objects);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Designer layout. cbxSelectAll starts checked, which sets the control's initial
        /// select-all state.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(BusinessProcessesSelector));
            this.grpBox1 = new GroupBox();
            this.listView1 = new ListView();
            this.btnClear = new Button();
            this.cbxSelectAll = new CheckBox();
            this.btnRemove = new Button();
            this.btnReferences = new Button();
            this.btnAddObject = new Button();
            this.grpBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpBox1
            // 
            this.grpBox1.Controls.Add(this.listView1);
            this.grpBox1.Controls.Add(this.btnClear);
            this.grpBox1.Controls.Add(this.cbxSelectAll);
            this.grpBox1.Controls.Add(this.btnRemove);
            this.grpBox1.Controls.Add(this.btnReferences);
            this.grpBox1.Controls.Add(this.btnAddObject);
            resources.ApplyResources(this.grpBox1, "grpBox1");
            this.grpBox1.Name = "grpBox1";
            this.grpBox1.TabStop = false;
            // 
            // listView1
            // 
            this.listView1.AllowDrop = true;
            resources.ApplyResources(this.listView1, "listView1");
            this.listView1.Name = "listView1";
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.DragDrop += new DragEventHandler(this.listView1_DragDrop);
            this.listView1.ItemSelectionChanged += new ListViewItemSelectionChangedEventHandler(this.listView1_ItemSelectionChanged);
            this.listView1.DragEnter += new DragEventHandler(this.listView1_DragEnter);
            // 
            // btnClear
            // 
            resources.ApplyResources(this.btnClear, "btnClear");
            this.btnClear.Name = "btnClear";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new EventHandler(this.btnClear_Click);
            // 
            // cbxSelectAll
            // 
            resources.ApplyResources(this.cbxSelectAll, "cbxSelectAll");
            this.cbxSelectAll.Checked = true;
            this.cbxSelectAll.CheckState = CheckState.Checked;
            this.cbxSelectAll.Name = "cbxSelectAll";
            this.cbxSelectAll.UseVisualStyleBackColor = true;
            this.cbxSelectAll.CheckedChanged += new EventHandler(this.cbxSelectAll_CheckedChanged);
            // 
            // btnRemove
            // 
            resources.ApplyResources(this.btnRemove, "btnRemove");
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.UseVisualStyleBackColor = true;
            this.btnRemove.Click += new EventHandler(this.btnRemove_Click);
            // 
            // btnReferences
            // 
            resources.ApplyResources(this.btnReferences, "btnReferences");
            this.btnReferences.Name = "btnReferences";
            this.btnReferences.UseVisualStyleBackColor = true;
            this.btnReferences.Click += new EventHandler(this.btnReferences_Click);
            // 
            // btnAddObject
            // 
            resources.ApplyResources(this.btnAddObject, "btnAddObject");
            this.btnAddObject.Name = "btnAddObject";
            this.btnAddObject.UseVisualStyleBackColor = true;
            this.btnAddObject.Click += new EventHandler(this.btnAddObject_Click);
            // 
            // BusinessProcessesSelector
            // 
            this.AllowDrop = true;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.grpBox1);
            this.Name = "BusinessProcessesSelector";
            this.grpBox1.ResumeLayout(false);
            this.grpBox1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
	}

    /// <summary>
    /// Carries the busy flag raised through StateChanged: true when the references search starts
    /// and false when it completes.
    /// </summary>
    public class StateChangeEventArgs : EventArgs
    {
        public StateChangeEventArgs(bool busy)
        {
            Busy = busy;
        }

        public bool Busy { get; private set; }
    }
}
