/*
 * Base popup menu that builds the standard edit entries, sends their clicks to the parent text
 * area and passes other actions to one outside listener. addLocalizedItem creates each entry
 * through UIFactory with a localized caption and hands it to the virtual add, which a subclass
 * overrides to attach the peer. It then subscribes this menu to the entry's actions. menuShown
 * runs before display and enables entries from the parent's state and the current selection.
 * Visibility, caption and checked accessors are inert, and the structure methods return empty
 * defaults until overridden.
 */
using System;
using com.elderen.uifactory;
using EldeRen.Resources;


namespace com.elderen.ui
{

	public abstract class PopupMenu : IPopupMenu, IActionListener
	{
		protected bool hasEditItems = false;
		protected IMenuItem [] editItems;
		IActionListener actionListener;
		protected IComponent parent;
		public PopupMenu(com.elderen.uifactory.IComponent parent)
		{
			this.parent = parent;
		}

		protected void addDefaultItems()
		{
			// Filled by the IPopupMenuableConstants slots; the menu itself also receives two
			// separators among these entries.
			editItems = new IMenuItem[5];
			editItems[IPopupMenuableConstants.idx_cut] = addLocalizedItem("toolcut", "CUT");
			editItems[IPopupMenuableConstants.idx_copy] = addLocalizedItem("toolcopy", "COPY");
			editItems[IPopupMenuableConstants.idx_paste] = addLocalizedItem("toolpaste", "PASTE");
			editItems[IPopupMenuableConstants.idx_delete] = addLocalizedItem("tooldelete", "DELETE");
			addSeparator();
			editItems[IPopupMenuableConstants.idx_selectall] = addLocalizedItem("toolselectall", "SELECTALL");
			addSeparator();
			// Marks editItems as filled, so menuShown may use it and cast parent to ITextArea.
			hasEditItems = true;
		}

		public void add(GXWorkpanel wkp, IGXButton btn, IMenuItem item) 
		{
			add(item);
			IComponent c = btn.getIComponent();
		}	
		public virtual IMenuItem add(IMenuItem item) 
		{
			return item;
		}	

		public virtual void add(IGXButton btn, IMenuItem item) 
		{
			add(item);
			IComponent c = btn.getIComponent();
		}	

		public IMenuItem addLocalizedItem(string msgId, string action)
		{
			IMenuItem item = UIFactory.getMenuItem( GXResourceManager.GetMessage(msgId), action, "", 0, false, true, false );
			add( item );
			// With this menu subscribed, its actionPerformed receives the entry's events and
			// recognises the default actions by name.
			item.addActionListener(this);
			return item;
		}
		public void actionPerformed(Object o, System.EventArgs args)
		{
		}
		/// <summary>
		/// The item name is upper-cased before comparing, so "copy" and "Copy" both reach doCopy.
		/// The five default names require parent to implement ITextArea. Any other name goes to the
		/// stored listener, or nowhere if none was set.
		/// </summary>
		public void actionPerformed(IActionEvent evt) 
		{
			IMenuItem item = (IMenuItem) evt.getSource() ;
			if (item.getName().ToUpper().Equals("COPY"))
			{
				((ITextArea)parent).doCopy();
				return;
			}
			if (item.getName().ToUpper().Equals("CUT"))
			{
				((ITextArea)parent).doCut();
				return;
			}
			if (item.getName().ToUpper().Equals("PASTE"))
			{
				((ITextArea)parent).doPaste();
				return;
			}
			if (item.getName().ToUpper().Equals("DELETE"))
			{
				((ITextArea)parent).doDelete();
				return;
			}
			if (item.getName().ToUpper().Equals("SELECTALL"))
			{
				((ITextArea)parent).doSelectCtxMenuAll();
				return;
			}
			if (actionListener != null)
				actionListener.actionPerformed(evt);
		}

		public void menuShown()
		{
			// Every position except the select-all and copy slots follows the parent's enabled
			// state; those two depend only on the selection below.
			int itemCount = getMenuItemCount();
			for (int i = 0; i < itemCount; i++)
			{
				if (i!=IPopupMenuableConstants.idx_selectall && i!=IPopupMenuableConstants.idx_copy)
					getItem(i).Enabled = parent.isEnabled();
			}
			if (hasEditItems)
			{
				ITextArea area = (ITextArea)parent;
				// 1 when the context-menu selection is non-empty, otherwise 0, the int form that
				// setGXEnabled takes.
				int selected = (string.IsNullOrEmpty(area.getSelectedCtxMenuText())) ? 0 : 1;
				// Cut and delete are updated from the selection only while the parent is enabled;
				// otherwise they keep the state the loop gave them.
				if (parent.isEnabled())
				{
					editItems[IPopupMenuableConstants.idx_cut].setGXEnabled(selected);
					editItems[IPopupMenuableConstants.idx_delete].setGXEnabled(selected);
				}
				editItems[IPopupMenuableConstants.idx_copy].setGXEnabled(selected);
				// Select-all is disabled once the whole text is selected. Text "abc" with "abc"
				// selected gives 1, hence setGXEnabled(0). An empty text with no selection also
				// counts as all selected.
				int allselected = (area.getSelectedText().Length == area.getText().Length) ? 1 : 0;
				editItems[IPopupMenuableConstants.idx_selectall].setGXEnabled(1 - allselected);
			}
		}

		public void setVisible(bool value)
		{
		}

		public bool getVisible()
		{
			return false;
		}

		public void addActionListener(IActionListener actionListener)
		{
			// Holds a single listener; a later call replaces the earlier one.
			this.actionListener = actionListener;
		}

		public void removeItem(string action)
		{
			removeMenuItem(getIndex(action));
		}

		public string getName()
		{
			return "";
		}
		public void setText(string text)
		{
		}
		public string getText()
		{
			return "";
		}
		public string getCaption()
		{
			return "";
		}
		public void setCaption(string text)
		{
		}
		public void setGXVisible(int value)
		{
		}
		public byte getGXVisible()
		{
			return 0;
		}
		public void setGXEnabled(int value)
		{
		}
		public byte getGXEnabled()
		{
			return 0;
		}
		public void setGXChecked(int value)
		{
		}
		public byte getGXChecked()
		{
			return 0;
		}

		public virtual int getIndex(string action)
		{
			return 0;
		}
		public virtual void addSeparator()
		{}

		#region Properties

		public bool CanHaveSubmenu
		{
			get { return false; }
			set {}
		}
		public bool IsTheFirst
		{
			get { return false; }
			set {}
		}
		public virtual object getUIPeer()
		{
			return null;
		}
		public virtual int getMenuItemCount()
		{
			return 0;
		}
		public virtual void removeMenuItem(int index)
		{}
		#endregion


		#region IMenuItem Members

		public virtual System.Windows.Forms.MenuItem getItem(int index)
		{
			return null;
		}

		#endregion
	}
}
