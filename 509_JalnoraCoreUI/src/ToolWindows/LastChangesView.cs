/*
 * Shows the most recently changed browsable objects of the current model in a list, grouped by
 * day, grouped by type, or ungrouped. OnModelChange stores the model and calls LoadObjects, which
 * keeps up to 30 browsable objects as surrogates in m_Objects, sorts them newest first and calls
 * LoadList to rebuild the list items on the UI thread. Knowledge-base events such as saves,
 * deletes, model copies and server updates trigger a refresh unless a batch operation is in
 * progress. Selection, double-click, drag, the context menu and the Copy and Delete commands map
 * list items back to objects through each item's Tag.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework.Packages;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.FrameworkDE;
using Jalnora.Udm.Framework;
using Microsoft.Practices.CompositeUI.EventBroker;
using Jalnora.Common.Framework.Commands;
using Microsoft.Practices.CompositeUI;
using Jalnora.Architecture.Common.Events;
using Jalnora.Common.Framework.Selection;
using Jalnora.Common.Properties;
using Jalnora.Common.Helpers.Threading;
using System.Drawing;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Helpers;
using Jalnora.Core.UI.Resources;
using Jalnora.Common.Helpers.Dates;
using Jalnora.Common.Controls.Style;
using Jalnora.Architecture.Common.Descriptors;
using System.Globalization;
using Jalnora.Architecture.BL.Framework;
using Jalnora.Architecture.UI.Framework.Commands;

namespace Jalnora.Core.UI.ToolWindows
{
	[Guid("4F224F8D-7F4C-48ec-9C02-C92A7C3E3A78")]
	public partial class LastChangesView : AbstractToolWindow, IModelViewer, IKBViewer
	{
		/// <summary>
		/// The default grouping is by date, and the list handlers are attached only after
		/// InitializeComponent has created listView1.
		/// </summary>
		public LastChangesView()
		{
			this.InitializeComponent();
			this.toolStrip1.Renderer = new ToolStripProfessionalRenderer(new CustomToolColors());
			this.Name = "Latest Changes View";
			this.listView1.ShowGroups = true;
			this.m_Mode = ViewMode.ByDate;

			this.listView1.MouseDoubleClick += ListView1MouseDoubleClick;
			this.listView1.MouseUp += ListView1MouseUp;
			this.listView1.ItemSelectionChanged +=ListView1ItemSelectionChanged;
			this.listView1.ItemDrag += ListView1ItemDrag; ;

		}

		public override bool SetFocus()
		{
			return this.listView1.Focus();
		}

		/// <summary>
		/// Puts the selected item collection and each selected item's object into one DataObject
		/// and offers only a copy effect; items with no resolvable object are left out of the
		/// object data.
		/// </summary>
		void ListView1ItemDrag(object sender, ItemDragEventArgs e)
		{
			var data = new DataObject();
			data.SetData(typeof(ListView.SelectedListViewItemCollection), this.listView1.SelectedItems);

			foreach (ListViewItem item in this.listView1.SelectedItems)
			{
				KBObject obj = GetObject(item);
				if (obj != null)				
					UIServices.DragAndDrop.AddData(data, obj);				
			}

			this.listView1.DoDragDrop(data, DragDropEffects.Copy);
		}

		/// <summary>
		/// A left double-click on an item opens its object at the current version; GetItemAt
		/// returns null over empty space, so nothing happens there.
		/// </summary>
		private void ListView1MouseDoubleClick(object sender, MouseEventArgs e)
		{
			if (e.Button == System.Windows.Forms.MouseButtons.Left)
			{
				ListViewItem item = this.listView1.GetItemAt(e.X, e.Y);
				if (item != null)
				{
					KBObject obj = GetObject(item);
					if (obj != null)
					{
						UIServices.Objects.Open(obj, OpenDocumentOptions.CurrentVersion);
					}
				}
			}
		}

		void ListView1ItemSelectionChanged(object sender, System.Windows.Forms.ListViewItemSelectionChangedEventArgs e)
		{
			this.OnSelect();
		}

		/// <summary>
		/// Passes the selected objects as both selection arguments and then notifies selection
		/// tracking; when no items are selected it returns early and leaves the previous selection
		/// set.
		/// </summary>
		void OnSelect()
		{
			if (this.listView1.SelectedItems.Count == 0)
				return;

			var objects = (from item in this.listView1.SelectedItems.Cast<ListViewItem>().Select(item => new { item = item, obj = GetObject(item) }) where item.obj != null select item.obj).ToList();
			SetSelection(objects, objects);
			UIServices.TrackSelection.OnSelectChange(this);
		}

		/// <summary>
		/// When fewer than two items are selected, a right-click on an unselected item replaces the
		/// selection with that item before the menu opens at the screen point; with two or more
		/// items selected no menu is shown.
		/// </summary>
		void ListView1MouseUp(object sender, MouseEventArgs e)
		{
			if (e.Button != System.Windows.Forms.MouseButtons.Right)
				return;

			Point p = listView1.PointToScreen(e.Location);
			ListViewItem item = this.listView1.GetItemAt(e.X, e.Y);
			if (item != null)
			{
				if (listView1.SelectedItems.Count < 2)
				{
					if (!item.Selected)
					{
						listView1.SelectedItems.Clear();
						item.Selected = true;
					}
					UIServices.Menu.ShowContextMenu(UIPackageGuid.Core, "TreeContext", p);
				}
			}
		}
		
		#region BatchOperations events

		[EventSubscription("event://KnowledgeBase/BeforeBatchOperation")]
		private void OnBeforeBatchOperation(object sender, BatchOperationEventArgs args)
		{
			// While this flag is set, every event handler below skips its refresh, and the end of
			// the batch does not trigger one.
			m_InBatchOperation = true;
		}

		[EventSubscription("event://KnowledgeBase/AfterBatchOperation")]
		private void OnAfterBatchOperation(object sender, BatchOperationEventArgs args)
		{
			m_InBatchOperation = false;
		}

		#endregion
		
		#region KBModel :: Events

		[EventSubscription("event://KnowledgeBase/AfterSaveKBObject")]
		private void OnAfterKBObjectSaved(object sender, KBObjectEventArgs args)
		{
			// Refreshes only for objects that are not being imported and that IsBrowsable would
			// admit to the list.
			if (!m_InBatchOperation && !args.KBObject.Flags.Importing &&
				IsBrowsable(args.KBObject))
			{
				InvokeRefreshView();
			}
		}

		[EventSubscription("event://KnowledgeBase/AfterCopyModel")]
		private void OnAfterCopyModel(object sender, CopyModelEventArgs args)
		{
			// Reacts only when a knowledge base is open and the copy's target is the working
			// environment's design model.
			if (UIServices.KB.CurrentKB != null && args.ToModel.Key == UIServices.KB.WorkingEnvironment.DesignModel.Key)
			{
				if (!m_InBatchOperation)
				{
					InvokeRefreshView();
				}
			}
		}

		[EventSubscription("event://KnowledgeBase/AfterDeleteKBObjects")]
		private void OnAfterDeleteKBObject(object sender, KBObjectCollectionEventArgs args)
		{
			if (!m_InBatchOperation)
			{
				InvokeRefreshView();
			}
		}

		[EventSubscription("event://KnowledgeBase/AfterBringChanges")]
		[EventSubscription("event://KnowledgeBase/AfterUpdateFromServer")]
		private void OnAfterUpdateFromServer(object sender, KBModelEventArgs args)
		{
			if (!m_InBatchOperation)
			{
				InvokeRefreshView();
			}
		}

		/// <summary>
		/// Remote modifications refresh at once, without going through InvokeRefreshView.
		/// </summary>
		protected override void OnRemoteModifiedObject(object sender, EntityHistoryCollectionEventArgs args)
		{
			if (!m_InBatchOperation)
				RefreshView();
		}

		#endregion

		public override void Reset()
		{
			m_Model = null;
			Clear();
		}

		/// <summary>
		/// Coalesces bursts of events: the first call sets the pending flag and queues one
		/// RefreshView, later calls are dropped until that refresh has run and cleared the flag.
		/// </summary>
		private void InvokeRefreshView()
		{
			if (!m_RefreshViewPending)
			{
				m_RefreshViewPending = true;
				UIServices.Environment.BeginInvoke(() =>
				{
					RefreshView();
					m_RefreshViewPending = false;
				});
			}
		}

		private void RefreshView()
		{
			// Passing false keeps the current selection while the cached objects, items, groups
			// and images are dropped.
			Clear(false);
			if (m_Model != null) LoadObjects();
		}

		private ViewMode m_Mode;
		/// <summary>
		/// Setting the mode rebuilds the items from the cached m_Objects without reading the model
		/// again.
		/// </summary>
		private ViewMode Mode 
		{ 
			get
			{
				return m_Mode;
			}
			set
			{
				m_Mode = value;
				LoadList();
			}
		}
		
		public override System.Drawing.Icon Icon
		{
			get { return Images.LatestChangesView; }
		}

		private void LoadObjects()
		{
			// m_Suspend is set while LoadList runs, so a reload requested during a rebuild is
			// skipped.
			if (m_Suspend)
			{
				return;
			}
			
			lock (m_Objects)
			{
				if (m_Model != null)
				{
					int num = 0;
					// The limit lies one second ahead of now and is passed in UTC, so it also
					// admits changes stamped in the current second.
					DateTime limit = DateTime.Now + new TimeSpan(0, 0, 1);
					foreach (EntityKey eID in m_Model.Objects.GetKeysDescending(limit.ToUniversalTime()))
					{
						KBObject obj = KBObject.Get(m_Model, eID);
						if (obj != null && IsBrowsable(obj))
						{
							KBObjectSurrogate s = new KBObjectSurrogate(obj, KBObjectSurrogate.ReferenceType.LatestChangesView);
							m_Objects.Add(s);
							// Only browsable objects count toward the cap of 30; for example, if
							// the newest 40 keys include 10 hidden objects, all 40 are read.
							if (++num >= 30)
							{
								break;
							}
						}
					}
					m_Objects.Sort(new DateTimeComparerRev());
					LoadList();
				}
			}
		}
		
		/// <summary>
		/// Reverses the natural order so the newest comes first: with x at 10:00 and y at 11:00,
		/// CompareTo gives -1, negated to 1, so x sorts after y.
		/// </summary>
		private class DateTimeComparerRev : IComparer<IKBObject>
		{
			#region IComparer<KBObject> Members
			public int Compare(IKBObject x, IKBObject y)
			{
				return x.LastUpdate.CompareTo(y.LastUpdate) * -1;
			}
			#endregion
		}

		/// <summary>
		/// Re-enters itself through Invoke when called off the UI thread, then rebuilds all items
		/// from a copy of m_Objects.
		/// </summary>
		private void LoadList()
		{
			if (UIServices.Environment.InvokeRequired)
			{
				UIServices.Environment.Invoke(new MethodInvoker(LoadList));
			}
			else
			{
				List<string> fechas = new List<string>();
				listView1.BeginUpdate();
				listView1.Items.Clear();
				listView1.ShowGroups = (Mode != ViewMode.UnGroup);
				this.m_Suspend = true;

				Dictionary<string, KBObjectDescriptor> lTypeDescriptor = new Dictionary<string, KBObjectDescriptor>();
				var lKBObjects = new List<IKBObject>(m_Objects); 
				foreach (KBObjectSurrogate obj in lKBObjects)
				{
					// The first object of each type name adds that type's icon under the name as
					// key and, in ByType mode, a group titled with its description.
					if (!lTypeDescriptor.ContainsKey(obj.TypeDescriptor.Name))
					{
						lTypeDescriptor.Add(obj.TypeDescriptor.Name, obj.TypeDescriptor);

						imageList1.Images.Add(obj.TypeDescriptor.Name, obj.TypeDescriptor.Icon);

						if (Mode == ViewMode.ByType) listView1.Groups.Add(obj.TypeDescriptor.Name, obj.TypeDescriptor.Description);
					}

					// ByDate groups by the local short-date string and shows only the time, while
					// the other modes show the full local date and time.
					if (Mode == ViewMode.ByDate)
					{
						var key = DateHelper.ToLocalShortDate(obj.LastUpdate);
						if (!fechas.Contains(key))
						{
							fechas.Add(key);
							listView1.Groups.Add(key, key);
						}

						ListViewItem item = new ListViewItem(new string[] { DateHelper.ToLocalShortTime(obj.LastUpdate), obj.Name, obj.UserName }, imageList1.Images.IndexOfKey(obj.TypeDescriptor.Name));
						item.Group = listView1.Groups[key];
						item.Tag = obj;
						listView1.Items.Add(item);
					}
					else
					{
						ListViewItem item = new ListViewItem(new string[] { DateHelper.ToLocalString(obj.LastUpdate), obj.Name, obj.UserName }, imageList1.Images.IndexOfKey(obj.TypeDescriptor.Name));
						item.Group = listView1.Groups[obj.TypeDescriptor.Name];
						item.Tag = obj;
						listView1.Items.Add(item);
					}
				}

				// A width of -1 sizes each column to its longest item.
				this.listView1.Columns[0].Width = -1;
				this.listView1.Columns[1].Width = -1;
				this.listView1.Columns[2].Width = -1;

				this.m_Suspend = false;
				listView1.EndUpdate(); 
			}
		}

        /// <summary>
        /// An object qualifies when it is visible, its type is creatable or matches one of the
        /// three listed type strings, and it is not in the current model's TobeDefined category;
        /// any exception is logged and yields false.
        /// </summary>
        private static bool IsBrowsable(KBObject obj)
        {
            try
            {
                if (!UIServices.Objects.IsVisible(obj))
                {
                    return false;
                }
                string type = obj.Type.ToString().ToUpper(CultureInfo.InvariantCulture);
                KBObjectDescriptor descriptor = obj.TypeDescriptor;
                if (((descriptor.Flags & ObjectTypeFlags.NoCreatable) == ObjectTypeFlags.None) ||
                    (type == "1132AC08-290F-4FD1-BD18-64777B7329D1") ||
                    (type == "968AE252-96D3-420E-94BA-C3AFA64CC2F3") ||
                    (type == "FAEB588C-DCCE-4DAD-9AF3-CDD11B961A32"))
                {
                    return !obj.Categories.Any((Entity category) => category.Name == BuiltInCategories.TobeDefined(UIServices.KB.CurrentModel).Name);
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.LogException(ex);
            }
            return false;
        }

        /// <summary>
        /// Returns null when the Tag is not an IKBObject, and otherwise returns the object that the
        /// surrogate wraps.
        /// </summary>
        private static KBObject GetObject(ListViewItem item)
        {
           var tag = item.Tag as IKBObject;
           return tag == null ? null : tag.Object;
        }

        public void OnModelChange(KBModel model)
        {
            // Model changes are ignored while LoadList is rebuilding the items.
            if (this.m_Suspend)
            {
                return;
            }
            this.Clear();
            this.m_Model = model;
            if (model != null)
            {
                this.LoadObjects();
            }
        }

		public void AfterSaveKBProperties(KnowledgeBase kb)
		{			
		}

		/// <summary>
		/// Holds the surrogates newest first, capped at 30 by LoadObjects and locked while they are
		/// being filled.
		/// </summary>
		private readonly List<IKBObject> m_Objects = new List<IKBObject>();
		private KBModel m_Model;

		private bool m_InBatchOperation;
		private bool m_RefreshViewPending;

		/// <summary>
		/// Clears the view and model cache.
		/// </summary>
		public void Clear()
		{
			Clear(true);
		}

		/// <summary>
		/// Clears the view and model cache.
		/// </summary>
		public void Clear(bool removeSelection)
		{
			if (removeSelection)
				SetSelection(null, null);

			m_Objects.Clear();
			listView1.Items.Clear();
			listView1.Groups.Clear();
			// The image list is emptied as well, so LoadList re-adds the icons and the item image
			// indexes start over.
			imageList1.Images.Clear();
		}

		private enum ViewMode
		{
			UnGroup,
			ByDate,
			ByType
		};
		private bool m_Suspend;

		private void ByDateToolStripMenuItemClick(object sender, EventArgs e)
		{
			Mode = ViewMode.ByDate;
			this.toolStripDropDownButton1.Text = InternalResources.GroupedbyDate;
		}

		private void ByTypeToolStripMenuItemClick(object sender, EventArgs e)
		{
			Mode = ViewMode.ByType;
			this.toolStripDropDownButton1.Text = InternalResources.GroupedbyType;
		}

		private void UngrupedToolStripMenuItemClick(object sender, EventArgs e)
		{
			Mode = ViewMode.UnGroup;
			this.toolStripDropDownButton1.Text = InternalResources.Ungrouped;
		}

		/// <summary>
		/// Copy and Delete are enabled only when Count is above zero, Cut and Paste are always
		/// disabled, and every other command goes to the base class.
		/// </summary>
		public override bool QueryState(CommandKey cmdKey, CommandData commandData, ref CommandStatus status)
		{
			if (cmdKey == CommandKeys.Core.Copy)
			{
				status.Enable(Count > 0);
				return true;
			}
			else if (cmdKey == CommandKeys.Core.Cut || cmdKey == CommandKeys.Core.Paste)
			{
				status.State = CommandState.Disabled;
				return true;
			}
			else if (cmdKey == CommandKeys.Core.Delete)
			{
				status.Enable(Count > 0);                
				return true;
			}
			return base.QueryState(cmdKey, commandData, ref status);
		}

		/// <summary>
		/// Copy puts SelectedObjects on the clipboard; Delete passes the selected items' resolvable
		/// objects with true; Delete with nothing counted falls through to the base class.
		/// </summary>
		public override bool Exec(CommandKey cmdKey, CommandData commandData)
		{
			if (cmdKey == CommandKeys.Core.Copy)
			{
				if (Count > 0)
				{
					UIServices.Clipboard.SetData(SelectedObjects);
					return true;
				}
				return false;
			}
			else if (cmdKey == CommandKeys.Core.Delete)
			{
				if (Count > 0)
				{
					var objs = (from item in this.listView1.SelectedItems.Cast<ListViewItem>().Select(item => new { item = item, obj = GetObject(item) }) where item.obj != null select item.obj).ToList();					
					UIServices.Objects.Delete(objs, true);
					return true;
				}
			}
			return base.Exec(cmdKey, commandData);
		}
	}
	
}
