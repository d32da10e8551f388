/*
 * Shows and edits the list of debuggable objects stored in the current model's debug data entity,
 * held in m_currentData. Objects come in from the add button's selection dialog, from drag and
 * drop, from breakpoint-added events, and from the AddCalled and AddCalledTree commands, which
 * follow references out of the selected items. Nearly every change follows the same order: reload
 * or check the entity, edit its ObjectKeys, save it through UIServices.Objects.Save, and rebuild
 * the list view with UpdateData. Navigator model changes reload the entity, and session type
 * changes enable or disable the whole window.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Framework.Commands;
using Jalnora.Architecture.UI.Framework.Ide;
using Jalnora.Architecture.UI.Framework.Packages;
using Jalnora.Udm.Framework;
using Jalnora.Udm.Framework.Models;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Framework;
using Jalnora.Debugx.Common.Data;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.FrameworkDE;
using System.Runtime.InteropServices;
using Jalnora.Debugx.Common;
using Jalnora.Debugx.Common.Breakpoints;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Packages.Debugx.UI.Resources;

namespace Jalnora.Packages.Debugx.UI
{
    [Guid("901DC60F-F75B-4c81-8C56-51CC3509F132")]
	public partial class DebuggableObjects : AbstractToolWindow
	{
        /// <summary>
        /// Debug data of the current design model, or null when there is no model; most editing
        /// paths call UpdateCurrentData before reading it.
        /// </summary>
        DebugDataEntity m_currentData;
        /// <summary>
        /// Help keyword registered for the current selection, kept so it can be replaced or removed
        /// when the selection changes.
        /// </summary>
        string m_HelpKeyword;

		public DebuggableObjects()
		{            
			InitializeComponent();
            // Button images are set after InitializeComponent, so they replace whatever the
            // resource file applied.
            toolStripButton1.Image = Common.Helpers.GDI.GdiHelper.ToBitmap(Resources.Resources.CollectionItem_Add);
            toolStripButton2.Image = Common.Helpers.GDI.GdiHelper.ToBitmap(Resources.Resources.CollectionItem_Delete);
            imageList1.ImageSize = Common.Helpers.GDI.ScreenDPI.DefaultImageSize;
            toolStrip1.Renderer = Common.Controls.Style.CustomToolStripRenderer.CreateInstance();

            // Right mouse button release opens the context menu for the selection.
            listView1.MouseUp += new MouseEventHandler(listView1_MouseUp);
            
            // Model changes reload the debug data and the list.
            UIServices.Navigator.GetNavigator().CurrentModelChanged += new CurrentModelChangedEventHandler(CurrentModelChanged);
            listView1.SelectedIndexChanged += new EventHandler(SelectedIndexChanged);
            listView1.DoubleClick += new EventHandler(listView1_DoubleClick);
            listView1.ClientSizeChanged += new EventHandler(listView1_ClientSizeChanged);

            // The single column is sized to the client width, and both buttons stay disabled until
            // UpdateData finds data.
            OnClientSizeChanged();
            DisableAll();

            Session.Instance.CurrentSessionTypeChanged += new EventHandler(Instance_CurrentSessionTypeChanged);
            // Each new breakpoint adds its object to the list through Add(EntityKey).
            Session.Instance.Breakpoints.BreakpointAdded += new BreakpointCollention.BreakpointAddedHandler(Breakpoints_BreakpointAdded);
        }

        void listView1_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                ShowContextMenu(e.Location);
            }
        }

        /// <summary>
        /// An empty position, which includes a click at exactly (0,0), is replaced by the first
        /// selected item's position; nothing is shown when no item is selected.
        /// </summary>
        private void ShowContextMenu(Point position)
        {
            if (listView1.SelectedItems.Count > 0)
            {
                if (position.IsEmpty)
                    position = listView1.SelectedItems[0].Position;

                UIServices.Menu.ShowContextMenu(Package.Id, "DsyneNorContext", listView1.PointToScreen(position));
            }                
        }

        /// <summary>
        /// The two called-object commands are reported enabled whatever the selection; all other
        /// commands are left to the base window.
        /// </summary>
        public override bool QueryState(CommandKey cmdKey, CommandData commandData, ref CommandStatus status)
        {
            if (cmdKey.Name == "AddCalled" || cmdKey.Name == "AddCalledTree")
            {
                status.State = CommandState.Enabled;
                return true;
            }
            else
                return base.QueryState(cmdKey, commandData, ref status);
        }

        /// <summary>
        /// AddCalledTree returns true after its own work, while AddCalled and AddCallers run their
        /// work and then return whatever base.Exec returns.
        /// </summary>
        public override bool Exec(CommandKey cmdKey, CommandData commandData)
        {
            if (cmdKey.Name == "AddCalledTree")
            {
                AddCalled(true);
                return true;
            }
            else if (cmdKey.Name == "AddCalled")
            {
                AddCalled(false);
            }
            else if (cmdKey.Name == "AddCallers")
            {
                AddCallers();
            }

            return base.Exec(cmdKey, commandData);
        }

        /// <summary>
        /// One shared list is used for every selected item, so an object reached from two selected
        /// items is collected once before Add merges the list into the entity.
        /// </summary>
        private void AddCalled(bool recurse)
        {
            IList<EntityKey> addeds = new List<EntityKey>();
            KBModel currentModel = UIServices.KB.CurrentModel.GetDesignModel();
            foreach (ListViewItem item in listView1.SelectedItems)
            {
                AddCalleds(currentModel, item.Tag as EntityKey, recurse, addeds);
            }
            Add(addeds);
        }

        /// <summary>
        /// Keys already in the entity are skipped; after merging, the entity is fetched again from
        /// the current model, saved, and the view rebuilt.
        /// </summary>
        private void Add(IList<EntityKey> keys)
        {
            foreach (EntityKey key in keys)
            {
                if (!m_currentData.ObjectKeys.Contains(key))
                {
                    m_currentData.ObjectKeys.Add(key);
                }
            }

            UpdateCurrentData();
            UIServices.Objects.Save(m_currentData);
            UpdateData();
        }

        private void UpdateCurrentData()
        {
            if (UIServices.KB.CurrentModel != null)
            {
                m_currentData = DebugDataEntity.Get(UIServices.KB.CurrentModel.GetDesignModel());
            }            
        }

        /// <summary>
        /// The keys list is both the result and the visited set, which ends recursion on cycles: if
        /// A references B and B references A, starting at A adds B, then from B adds A, then from A
        /// finds B present and stops. Only references whose type passes IsDebuggable are returned.
        /// </summary>
        private void AddCalleds(KBModel model, EntityKey key, bool recurse, IList<EntityKey> keys)
        {
            IEnumerable<EntityKey> calleds = KBObject.GetReferences(new Predicate<EntityKey>(IsDebuggable), model, key, 1);

            foreach (EntityKey calledkey in calleds)
            {
                if (!keys.Contains(calledkey))
                {
                    keys.Add(calledkey);

                    if (recurse)
                        AddCalleds(model, calledkey, recurse, keys);
                }
            }
        }

        /// <summary>
        /// Used as the reference filter in AddCalleds and as the type check in Add(EntityKey).
        /// </summary>
        public bool IsDebuggable(EntityKey objKey)
        {
            return DebuggableObjectTypes.IsDebuggable(objKey.Type);
        }

        private void AddCallers()
        {
            foreach (ListViewItem item in listView1.SelectedItems)
            {
                AddCallers(item.Tag as EntityKey);
            }
        }

        private void AddCallers(EntityKey key)
        {
        }

        public static Guid Id
        {
			get { return typeof(DebuggableObjects).GUID; }
        }

        public override bool ShowInViewMenu
        {
            get { return false; }
        }
             
        /// <summary>
        /// The window is usable only during a Design session.
        /// </summary>
        void Instance_CurrentSessionTypeChanged(object sender, EventArgs e)
        {
            Enabled = Session.Instance.CurrentSessionType == Session.SessionType.Design;
        }

        /// <summary>
        /// Opens the object only when exactly one item is selected and its key still resolves in
        /// the current model.
        /// </summary>
        void listView1_DoubleClick(object sender, EventArgs e)
        {
            if (listView1.SelectedItems.Count == 1)
            {
                KBObject obj = KBObject.Get(UIServices.KB.CurrentModel, listView1.SelectedItems[0].Tag as EntityKey);
                if (obj != null)
                    UIServices.Objects.Open(obj, OpenDocumentOptions.CurrentVersion);
            }
        }

        private void DisableAll()
        {
            toolStripButton2.Enabled = false;
            toolStripButton1.Enabled = false;
        }      

        /// <summary>
        /// The remove button follows the selection. The help keyword comes from the first selected
        /// item's type: with none, any registered keyword is removed; otherwise it is added when
        /// none was registered, or it replaces the old one.
        /// </summary>
        private void SelectedIndexChanged(object sender, EventArgs e)
        {
            bool activeItems = listView1.SelectedItems.Count > 0;
            toolStripButton2.Enabled = activeItems;
            
            if (UIServices.IsHelpAvailable)
            {
                string newObject = null;
                if (activeItems)
                {
                    EntityKey key = listView1.SelectedItems[0].Tag as EntityKey;
                    if (key != null)
                    {
                        KBObjectDescriptor descriptor = KBObjectDescriptor.Get(key.Type);
                        if (descriptor != null)
                        {
                            newObject = HelpServiceKeywordHelper.GetObjectKeyword(descriptor.Name);
                        }
                    }
                }
                if (string.IsNullOrEmpty(newObject))
                {
                    if (!string.IsNullOrEmpty(m_HelpKeyword))
                    {
                        UIServices.Help.RemoveKeyword(m_HelpKeyword);
                        m_HelpKeyword = null;
                    }
                    return;
                }
                // Change keywords
                if (string.IsNullOrEmpty(m_HelpKeyword))
                {
                    UIServices.Help.AddKeyword(newObject);
                }
                else
                {
                    UIServices.Help.ReplaceKeyword(m_HelpKeyword, newObject);
                }
                m_HelpKeyword = newObject;
            }
        }

        public override Icon Icon
        {
            get { return Resources.Resources.DebuggableObjectsToolWindow; }
        }

        /// <summary>
        /// With no KB or no data, the list is emptied and both buttons disabled. Otherwise the list
        /// is rebuilt from ObjectKeys; keys whose objects no longer resolve are left out of the
        /// view but stay in the entity.
        /// </summary>
        private void UpdateData()
        {            
            if (UIServices.KB.CurrentKB == null || m_currentData == null)
            {
                listView1.Items.Clear();
                DisableAll();
                return;
            }

            toolStripButton1.Enabled = true;
            
            listView1.SuspendLayout();
            listView1.Items.Clear();

            foreach (EntityKey key in m_currentData.ObjectKeys)
            {
                KBObject o = KBObject.Get(UIServices.KB.CurrentModel, key);
                if (o != null)
                {
                    // Config the icon list.
                    if (!imageList1.Images.ContainsKey(o.Type.ToString()))
                    {
                        imageList1.Images.Add(o.Type.ToString(), PackageManager.Manager.GetKBObjectDescriptor(o.Type).Icon);
                    }

                    ListViewItem item = new ListViewItem(o.Name, o.Type.ToString());
                    item.Tag = key;
                    listView1.Items.Add(item);
                }
            }
            listView1.Sort();

            listView1.ResumeLayout(true);
		}

		/// <summary>
		/// A null model only clears the data field, without rebuilding the list or changing the
		/// buttons.
		/// </summary>
		private void CurrentModelChanged(KBModel currentModel)
        {
            if (currentModel == null)
            {
                this.m_currentData = null;
                return;
            }

            m_currentData = DebugDataEntity.Get(currentModel);
            UpdateData();
		}

		/// <summary>
		/// Returns false when there is no debug data or the key's type is not debuggable. It
		/// returns true otherwise, even when the key was already present, in which case nothing is
		/// saved.
		/// </summary>
		internal bool Add(EntityKey key)
        {
            UpdateCurrentData();

            if (m_currentData == null)
                return false;

            if (!IsDebuggable(key))
                return false;

            if (!m_currentData.ObjectKeys.Contains(key))
            {
                m_currentData.ObjectKeys.Add(key);
                UIServices.Objects.Save(m_currentData);
                UpdateData();
            }

            return true;
        }

        void Breakpoints_BreakpointAdded(Breakpoint bp)
        {
            Add(bp.Object);
        }

		/// <summary>
		/// Clears the data and the view before base.Reset runs.
		/// </summary>
		public override void Reset()
		{
            this.m_currentData = null;
            UpdateData();
            DisableAll();
			base.Reset();
		}

        /// <summary>
        /// Opens a multi-selection dialog limited to debuggable object types and hiding interface
        /// objects, then merges the chosen keys. The remove button is disabled because rebuilding
        /// the list clears the selection.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            UpdateCurrentData();

            SelectObjectOptions options = new SelectObjectOptions();

            options.MultipleSelection = true;
            options.OptionsNameIdentifier = "DebuggableObjects";
            options.HideInterfaceObjects = true;

            foreach (KBObjectDescriptor descriptor in DebuggableObjectTypes.Descriptors)
            {
                options.ObjectTypes.Add(descriptor);
            }

            IEnumerable<KBObject> selecteds = UIServices.SelectObjectDialog.SelectObjects(options);

            foreach (KBObject obj in selecteds)
            {
                if (!m_currentData.ObjectKeys.Contains(obj.Key))
                {
                    m_currentData.ObjectKeys.Add(obj.Key);
                }
            }

            UIServices.Objects.Save(m_currentData);
            UpdateData();
            toolStripButton2.Enabled = false;
        }

        /// <summary>
        /// Removes the keys of all selected items, saves, and rebuilds; it does nothing when there
        /// is no current data.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            UpdateCurrentData();

            if (m_currentData == null)
                return;

            foreach (ListViewItem item in listView1.SelectedItems)
            {
                if (this.m_currentData.ObjectKeys.Contains(item.Tag as EntityKey))
                {
                    this.m_currentData.ObjectKeys.Remove(item.Tag as EntityKey);
                }
            }

            UIServices.Objects.Save(this.m_currentData);
            UpdateData();
            toolStripButton2.Enabled = false;
        }

        /// <summary>
        /// Only dropped objects of debuggable types are collected, and Add runs only when at least
        /// one matched, so an empty drop does not save.
        /// </summary>
        private void listView1_DragDrop(object sender, DragEventArgs e)
        {
            if (!UIServices.IsDragAndDropAvailable)
                return;

            List<EntityKey> keys = new List<EntityKey>();

            List<Guid> types = new List<Guid>(DebuggableObjectTypes.Types);
            foreach (KBObject obj in UIServices.DragAndDrop.GetObjects(e.Data, types.ToArray()))
            {
                keys.Add(obj.Key);
            }

            if (keys.Count > 0)
                Add(keys);
        }

        /// <summary>
        /// Copy is offered only when the dragged data holds objects of a debuggable type.
        /// </summary>
        private void listView1_DragEnter(object sender, DragEventArgs e)
        {
            List<Guid> types = new List<Guid>(DebuggableObjectTypes.Types);
            if (!UIServices.IsDragAndDropAvailable || !UIServices.DragAndDrop.HasObjects(e.Data, types.ToArray()))
            {
                e.Effect = DragDropEffects.None;
                return;
            }

            e.Effect = DragDropEffects.Copy;
        }

        private void listView1_ClientSizeChanged(object sender, EventArgs e)
        {
            OnClientSizeChanged();
        }

        /// <summary>
        /// The header is hidden and there is only one column, so it is sized to fill the list's
        /// client width.
        /// </summary>
        private void OnClientSizeChanged()
        {
            listView1.Columns[0].Width = listView1.ClientSize.Width;
        }

        /// <summary>
        /// Drag data is built from the selected items whose keys still resolve, and no drag starts
        /// when none do.
        /// </summary>
        private void listView1_ItemDrag(object sender, ItemDragEventArgs e)
        {
            if (!UIServices.IsDragAndDropAvailable || !UIServices.IsKBAvailable || UIServices.KB.CurrentModel == null)
                return;

            List<KBObject> objects = new List<KBObject>();
            foreach (ListViewItem item in listView1.SelectedItems)
            {
                KBObject obj = KBObject.Get(UIServices.KB.CurrentModel, item.Tag as EntityKey);

                if(obj != null) 
                    objects.Add(obj);
            }
            if (objects.Count > 0)
            {
                IDataObject data = UIServices.DragAndDrop.CreateDataObject(objects);
                listView1.DoDragDrop(data, DragDropEffects.Copy | DragDropEffects.Move);
            }
        }
    }
}
