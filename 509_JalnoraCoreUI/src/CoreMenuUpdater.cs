/*
 * Fills the IDE's dynamic menus on demand, with UpdateDynamicMenu picking a builder by menu key
 * and returning false for keys it does not handle. Tool windows are tracked through environment
 * add/remove events as weak references, each paired with a flag recording whether a knowledge base
 * was current when the window appeared; when the knowledge base closes, flagged and dead entries
 * are dropped. Most builders cache what they last built (object type, descriptors added,
 * insert-menu freshness) and return early when nothing changed. Initialize must be called after
 * construction to hook knowledge-base and toolbox changes, which reset the insert-menu cache.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using Jalnora.Common;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Architecture.UI.Framework.Commands;
using Jalnora.Architecture.UI.Framework.Controls;
using Jalnora.Architecture.UI.Framework.Objects;
using Jalnora.Architecture.UI.Framework.Packages;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Helpers.GDI;
using Jalnora.Core.UI.Controls;
using Jalnora.Core.UI.Dialogs;
using Jalnora.Core.UI.Recents;
using Jalnora.Core.UI.ToolWindows;
using Jalnora.FrameworkDE;
using Jalnora.Udm.Framework;

namespace Jalnora.Core.UI
{
	/// <summary>
	/// Also acts as the comparer that sorts tool-window entries: unflagged entries before flagged
	/// ones, and by tool name within each group.
	/// </summary>
	internal class CoreMenuUpdater : IDynamicMenuUpdater, IComparer<KeyValuePair<bool, WeakReference<IToolWindow>>>
	{
		#region constructor
		public CoreMenuUpdater()
		{
			m_ToolWindows = new List<KeyValuePair<bool, WeakReference<IToolWindow>>>();

			// Fresh random Guids never match a real object type or Guid.Empty, so the first update
			// of each object-part menu always builds it.
			m_LastObjectTypeObjectPartMenuUpdated = Guid.NewGuid();
			m_LastObjectTypeViewMenuUpdated = Guid.NewGuid();

			m_LastTypesAdded = new List<Guid>();

			m_InsertMenuUpToDate = false;

			// Tool-window tracking starts in the constructor, while the knowledge-base and toolbox
			// hooks wait for Initialize.
			MdiMainWindow.Environment.ToolWindowAdded += OnToolWindowAdded;
			MdiMainWindow.Environment.ToolWindowRemoved += OnToolWindowRemoved;
		}
		#endregion

		public void Initialize()
		{
			UIServices.KB.CurrentKBChanged += KB_CurrentKBChanged;
			GxToolBox tbox = UIServices.Toolbox.GetToolbox() as GxToolBox;
			if (tbox != null)
			{
				tbox.ItemsChanged += toolbox_ItemsChanged;
			}
		}

		private void toolbox_ItemsChanged(object sender, EventArgs e)
		{
			m_InsertMenuUpToDate = false;
			// Marks the insert menu stale and asks for an immediate rebuild so the new toolbox
			// contents appear.
			UIServices.Menu.UpdateDynamic(CoreBase.guid, "InsertMenu");
		}

		private void KB_CurrentKBChanged(KnowledgeBase kb)
		{
			if (kb == null)
			{
				if (m_ToolWindows.Count > 0)
				{
					// Iterates a copy so the original can be changed, and index tracks the entry's
					// position in the original; it advances only for kept entries because RemoveAt
					// shifts later ones down. Example: [A flagged, B, C flagged] removes A at 0,
					// keeps B (index 0 to 1), then removes C at 1.
					List<KeyValuePair<bool, WeakReference<IToolWindow>>> copy = new List<KeyValuePair<bool, WeakReference<IToolWindow>>>(m_ToolWindows);
					int index = 0;
					foreach (KeyValuePair<bool, WeakReference<IToolWindow>> keypair in copy)
					{
						if (keypair.Key || keypair.Value.GetTarget() == null)
						{
							m_ToolWindows.RemoveAt(index);
						}
						else
						{
							index++;
						}
					}
				}
			}
			// The insert menu is marked stale on every knowledge-base change, whether one was
			// opened or closed.
			m_InsertMenuUpToDate = false;
		}

		#region toolwindow
		void OnToolWindowAdded(IToolWindow toolWindow)
		{
			// The flag is true when a knowledge base is current as the window opens; such entries
			// are discarded by KB_CurrentKBChanged when the knowledge base closes.
			m_ToolWindows.Add(new KeyValuePair<bool, WeakReference<IToolWindow>>
				((UIServices.KB != null && UIServices.KB.CurrentKB != null), new WeakReference<IToolWindow>(toolWindow)));
		}

		public void OnToolWindowRemoved(IToolWindow toolWindow)
		{
			// Finds the first entry whose live target is this window; if none matches, index ends
			// equal to Count and nothing is removed.
			int index = 0;
			foreach (KeyValuePair<bool, WeakReference<IToolWindow>> keypair in m_ToolWindows)
			{
				if (keypair.Value.GetTarget() == toolWindow)
				{
					break;
				}
				index++;
			}
			if (index < m_ToolWindows.Count)
			{
				m_ToolWindows.RemoveAt(index);
			}
		}
		#endregion

		public bool UpdateDynamicMenu(IDynamicMenuList dynamicMenu, DynamicMenuData data)
		{
			switch (dynamicMenu.Key)
			{
				case "OpenSelectedObjectPartPopUp":
				case "ViewMenu":
					{
						// Both menus take the object from the selection context; obj is null when
						// nothing usable is selected.
						KBObject obj = KBObjectSelectionHelper.TryGetKBObjectFrom(data.Context);
						if (dynamicMenu.Key.Equals("ViewMenu")) UpdateViewMenu(dynamicMenu, obj);
						else UpdateOpenObjectPartMenu(dynamicMenu, obj);
						return true;
					}
				case "NewOBjectPopup":
					UpdateNewMenu(dynamicMenu);
					return true;
				case "Tool Windows":
					UpdateToolWindowsMenu(dynamicMenu);
					return true;
				case "InsertMenu":
					UpdateInsertMenu(dynamicMenu);
					return true;
				case "Help":
					UpdateHelpMenu(dynamicMenu);
					return true;
				case "RecentObjectsPopUp":
					RecentObjectsPopUp(dynamicMenu);
					return true;
			}
			return false;
		}

		#region Tool windows
		public void UpdateToolWindowsMenu(IDynamicMenuList dynamicMenu)
		{
			if (!IsSupportedCommand(CommandKeys.Core.FocusToolWindow)) return;

			dynamicMenu.Clear();

			IAppearance app = new Appearance(dynamicMenu.ItemsAppearance);

			List<KeyValuePair<bool, WeakReference<IToolWindow>>> copy =
				new List<KeyValuePair<bool, WeakReference<IToolWindow>>>(m_ToolWindows);

			// Sorting a copy leaves m_ToolWindows in insertion order and lets dead entries be
			// removed from it during the loop.
			copy.Sort(this);

			bool firstTimeSelected = true;

			//Limpio objetos referenciados que estan muertos
			foreach (KeyValuePair<bool, WeakReference<IToolWindow>> pair in copy)
			{
				IToolWindow target = pair.Value.GetTarget();
				if (target == null)
				{
					m_ToolWindows.Remove(pair);
				}
				else if (IsSuportedToolWindow(target.Id))
				{
					if (target.ShowInViewMenu)
					{
						app.Text = target.ToolName;
						app.Image = target.Bitmap;

						// Only the first flagged window gets true; after sorting, that is where
						// the list passes from unflagged to flagged windows.
						bool selected = firstTimeSelected && pair.Key;
						if (selected) firstTimeSelected = false;

						dynamicMenu.AddItem(app,
							selected,
							CommandKeys.Core.FocusToolWindow, target.Id);
					}
				}
			}
		}
		#endregion

		#region Object part menu
		private void UpdateOpenObjectPartMenu(IDynamicMenuList dynamicMenu, KBObject obj)
		{
			if (!IsSupportedCommand(CommandKeys.Core.OpenSelectedObjectPart)) return;

			Guid objectType = obj != null ? obj.Type : Guid.Empty;
			// Skips the rebuild when the object type matches the last build; Guid.Empty stands for
			// no object, so repeated empty selections also skip.
			if (m_LastObjectTypeObjectPartMenuUpdated.Equals(objectType)) return;
			m_LastObjectTypeObjectPartMenuUpdated = objectType;

			dynamicMenu.Clear();
			int count = 0;
			if (obj != null)
			{
				IAppearance app = new Appearance(dynamicMenu.ItemsAppearance);

				foreach (Guid partGuid in obj.TypeDescriptor.Parts)
				{
					KBObjectPartDescriptor partDescriptor = PackageManager.Manager.GetKBObjectPartDescriptor(partGuid);
					if (partDescriptor != null && partDescriptor.Visible)
					{
						// For interface objects, only parts that declare interface support are
						// listed.
						if (partDescriptor.HasInterface || !obj.IsInterface)
						{
							app.Text = partDescriptor.Description;
							dynamicMenu.AddItem(app, CommandKeys.Core.OpenSelectedObjectPart, partGuid);
							++count;
						}
					}
				}
			}
			// The popup is shown only when there are at least two parts to choose from.
			dynamicMenu.Visible = count > 1;
		}

		#endregion

		#region Objecto part view menu
		private void UpdateViewMenu(IDynamicMenuList dynamicMenu, KBObject obj)
		{
			if (IsSupportedCommand(CommandKeys.Core.OpenSelectedObjectPart))
			{
				Guid objectType = obj != null ? obj.Type : Guid.Empty;
				if (!m_LastObjectTypeViewMenuUpdated.Equals(objectType))
				{
					m_LastObjectTypeViewMenuUpdated = objectType;

					// Only items of this command are removed and re-inserted, so the rest of the
					// view menu stays in place.
					dynamicMenu.RemoveItem(CommandKeys.Core.OpenSelectedObjectPart);
					if (obj != null)
					{
						IAppearance app = new Appearance(dynamicMenu.ItemsAppearance);
						bool isFirst = true;

						foreach (Guid partGuid in obj.TypeDescriptor.Parts)
						{
							KBObjectPartDescriptor partDescriptor = PackageManager.Manager.GetKBObjectPartDescriptor(partGuid);
							if (partDescriptor != null && partDescriptor.Visible)
							{
								app.Text = partDescriptor.Description;
								// Items are inserted relative to the "ShowDomains" item, with true
								// passed only for the first part inserted.
								dynamicMenu.InsertItem(app, isFirst, CommandKeys.Core.OpenSelectedObjectPart, "ShowDomains", partGuid);
								isFirst = false;
							}
						}
					}
				}
			}

			if (IsSupportedCommand(CommandKeys.Core.FocusToolWindow))
			{
				dynamicMenu.RemoveItem(CommandKeys.Core.FocusToolWindow);
			}
		}
		#endregion

		#region New menu
		private void UpdateNewMenu(IDynamicMenuList dynamicMenu)
		{
			// m_LastTypesAdded only grows, so once it holds as many ids as LastTypes.Count there
			// is nothing new to append.
			if (!IsSupportedCommand(CommandKeys.Core.NewObject) || m_LastTypesAdded.Count >= LastTypes.Count) return;

			IAppearance app = new Appearance(dynamicMenu.ItemsAppearance);
			foreach (KBObjectDescriptor descriptor in LastTypes.Types)
			{
				if (!m_LastTypesAdded.Contains(descriptor.Id))
				{
					m_LastTypesAdded.Add(descriptor.Id);
					app.Text = descriptor.Description;
					app.Image = descriptor.Bitmap;
					// Passes true only for the very first type ever added, since Count becomes 1
					// right after that first Add.
					dynamicMenu.AddItem(app, m_LastTypesAdded.Count == 1, CommandKeys.Core.NewObject, descriptor);
				}
			}
		}
		#endregion

		#region Insert menu
		private void UpdateInsertMenu(IDynamicMenuList dynamicMenu)
		{
			if (m_InsertMenuUpToDate) return;
			dynamicMenu.RemoveItem(CommandKeys.IxroRen.InsertToolboxItem);
			GxToolBox tbox = UIServices.Toolbox.GetToolbox() as GxToolBox;

			if (tbox != null)
			{
				IAppearance app = new Appearance(dynamicMenu.ItemsAppearance);
				// Starting from null makes the first item get true, and afterwards true marks each
				// change of category. Example: categories [A, A, B] give true, false, true.
				string firstCat = null;
				foreach (KeyValuePair<IToolboxItem, string> pair in tbox.ItemsAndCategories)
				{
					app.Text = pair.Key.Name;
					if (pair.Key.Image != null)
					{
						app.Image = pair.Key.Image.ToBitmap();
					}
					dynamicMenu.AddItem(app, pair.Value != firstCat,
						CommandKeys.IxroRen.InsertToolboxItem, pair.Key);
					firstCat = pair.Value;
				}
			}
			// Later calls return at once until a toolbox or knowledge-base change clears this
			// flag.
			m_InsertMenuUpToDate = true;
		}
		#endregion

		#region Help menu
		private void UpdateHelpMenu(IDynamicMenuList dynamicMenu)
		{
			if (CoreBase.Core.Hooker != null)
			{
				CoreBase.Core.Hooker.ExtendHelpMenu(dynamicMenu);
			}
		}

		#endregion

		private void RecentObjectsPopUp(IDynamicMenuList dynamicMenu)
		{
			// Detaches the click handler from the old items before they are cleared, so discarded
			// items stay unhooked.
			foreach (ToolbarItem item in dynamicMenu.BaseItems)
			{
				item.ItemClick -= RecentKBObjectMenuItemClickEvent;
			}

			dynamicMenu.Clear();
			foreach (IRecentKBObject recKBobject in RecentKBObjectsManager.GetRecentKBObjects())
			{
				// Entries without an EntityKey are skipped, because both the descriptor lookup and
				// opening the object need it.
				if (recKBobject.EntityKey == null) continue;

				ToolbarItem toolbarItem = new ToolbarItem(recKBobject.Key, recKBobject.Name, recKBobject);
				toolbarItem.ItemClick += RecentKBObjectMenuItemClickEvent;

				KBObjectDescriptor desc = PackageManager.Manager.GetKBObjectDescriptor(recKBobject.EntityKey.Type);
				if (desc != null)
				{
					IAppearance app = new Appearance(dynamicMenu.ItemsAppearance);
					app.Image = desc.Bitmap;
					// Recent objects that no longer exist are drawn bold in dark red.
					if (!recKBobject.Exists)
					{
						app.FontColor = Color.DarkRed;
						app.FontBold = true;
					}
					dynamicMenu.AddItem(toolbarItem, app);
				}
				else dynamicMenu.AddItem(toolbarItem);

			}
		}

		private void RecentKBObjectMenuItemClickEvent(object sender, EventArgs e)
		{
			if (!UIServices.IsKBAvailable || !UIServices.IsObjectsAvailable)
				return;

			ToolbarItem item = sender as ToolbarItem;

			if (item == null) return;

			IRecentKBObject recKBObject = item.Tag as IRecentKBObject;
			if (recKBObject == null) return;

			bool reopenConfirmation;
			// Retry reopens the dialog and rechecks Exists on each pass, so an object that
			// reappears is opened; OK removes it from recents, and any other result ends the loop.
			do
			{
				reopenConfirmation = false;
				if (recKBObject.Exists)
				{
					KnowledgeBase kb = UIServices.KB.CurrentKB;
					if (kb == null) return;
					KBObject obj = KBObject.Get(kb.DesignModel, recKBObject.EntityKey);
					if (obj != null)
					{
						UIServices.Objects.Open(obj, new OpenDocumentOptions());
					}
				}
				else
				{
					using (RemoveFromRecentsConfirmation dlg = new RemoveFromRecentsConfirmation("Object"))
					{
						dlg.ShowDialog(UIServices.Environment.MainWindow);
						switch (dlg.DialogResult)
						{
							case System.Windows.Forms.DialogResult.OK:
								RecentKBObjectsManager.RemoveRecentKBObject(recKBObject);
								break;
							case System.Windows.Forms.DialogResult.Retry:
								dlg.Dispose();
								reopenConfirmation = true;
								break;
						}
					}
				}
			} while (reopenConfirmation);
		}

		#region Working attributes
		readonly List<KeyValuePair<bool, WeakReference<IToolWindow>>> m_ToolWindows;

		Guid m_LastObjectTypeObjectPartMenuUpdated;
		Guid m_LastObjectTypeViewMenuUpdated;
		
		readonly List<Guid> m_LastTypesAdded;
		
		bool m_InsertMenuUpToDate;
		#endregion

		/// <summary>
		/// Without a hooker every command counts as supported; IsSuportedToolWindow applies the
		/// same rule to tool windows.
		/// </summary>
		static bool IsSupportedCommand(CommandKey key)
		{
			IPackageHooker hooker = CoreBase.Core.Hooker;
			return (hooker == null || hooker.IsSupportedCommand(key));
		}

		static bool IsSuportedToolWindow(Guid id)
		{
			IPackageHooker hooker = CoreBase.Core.Hooker;
			return (hooker == null || hooker.IsSupportedToolWindow(id));
		}

		public int Compare(KeyValuePair<bool, WeakReference<IToolWindow>> x, KeyValuePair<bool, WeakReference<IToolWindow>> y)
		{
			if (x.Key == y.Key)
			{
				IToolWindow toolWindow = x.Value.GetTarget();
				IToolWindow toolWindow2 = y.Value.GetTarget();

				// Dead targets compare as empty names, so they sort ahead of named windows in the
				// same group.
				return String.Compare((toolWindow == null) ? String.Empty : toolWindow.ToolName, (toolWindow2 == null) ? String.Empty : toolWindow2.ToolName);
			}
			// Different flags: false sorts first, so x flagged and y unflagged returns 1.
			return x.Key ? 1 : -1;
		}
	}
}
