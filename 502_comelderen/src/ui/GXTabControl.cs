using System;
using System.Collections;
using com.elderen.uifactory;

namespace com.elderen.ui
{
	/// <summary>
	/// Tab set shown either as real tabs or, when hideTabs is set or on a smartphone, as stacked
	/// panels of which one is visible. Pages are numbered from 1.
	/// </summary>
	public  class GXTabControl : IKeyListener, IItemListener
	{
		private int pageCount;
		private ITabControl tabControl;
		private GXWorkpanel wkp;
		private int tabWidth;
		private int tabHeight;
		private IPanel panel;
		private ArrayList vecTabs;
		private ArrayList vecPages;
		private bool hideTabs;
		protected System.Object getUIPeer()
		{
			if (hideTabs)
				return panel.getUIPeer();
			return tabControl.getUIPeer();
		}
/// <summary>
		/// tag is used for Smart Devices to know what was the last TabPage visible after a validation returns false setting ActivePage to the tabControl.
		/// </summary> 
		private System.String tag = "";
		/// <summary>
		/// Tracks the visible page only in panel mode; with tabs the control itself holds the page.
		/// </summary>
		private int activePage = 1;
/// <summary> Create new tab control. </summary>
/// <param name="">gxparent
/// GXPanel where the TabControl will be painted.
/// </param>
/// <param name="">x
///	X position of the TabControl relative to panel.
///	</param>
/// <param name="">y
///	Y position of the TabControl relative to panel.
///	</param>
/// <param name="">w
///	Width of the TabControl.
///	</param>
/// <param name="">h
///	Height of the TabControl.
///	</param>
/// <param name="">back
///	Back color of the TabControl.
///	</param>
/// <param name="">fore
///	Fore color of the TabControl.
///	</param>
/// <param name="">lines
///	Tab lines.
///	</param>
/// <param name="">border
///	Border style.
///	</param>
/// <param name="">style
///	Tab style, normal or buttons.
///	</param>
		/// <param name="hideTabs"></param>
		public GXTabControl(GXWorkpanel wkp, GXPanel gxPanel, int x, int y, int w, int h, int back, int fore, int lines, int border, int style, bool hideTabs)
		{
			wkp.m_Frame.HasTab = true;
			if (ClientPreferences.IsSmartPhone)
				hideTabs = true;

			if (hideTabs)
			{
				panel = UIFactory.getPanel();
				gxPanel.add(panel, x, y, w, h);
				vecTabs = new ArrayList();
			}
			else
			{
				tabControl = UIFactory.getTabControl(gxPanel, x, y, w, h, lines, border, style, true);
				tabControl.addItemListener(this);
				gxPanel.add(tabControl, x, y, w, h);
				vecPages = new ArrayList();
				tabControl.addKeyListener(this);
			}
			this.wkp = wkp;
			this.hideTabs = hideTabs;

			tabWidth = w;
			tabHeight = h;
		}

		public  int getActivePage()
		{
			if (hideTabs)
				return activePage;
			return tabControl.getActivePage();
		}

		public void setIBackground(int rgb)
		{
			tabControl.setIBackground(rgb);
		}

		public void setIForeground(int rgb)
		{
			tabControl.setIForeground(rgb);
		}
		
		public  void  setActivePage(int activePage)
		{
			bool firstTime = false;
			int itemCount = (vecTabs != null) ? vecTabs.Count : vecPages.Count;
			// Numbers above the page count wrap around: with 3 pages, 4 becomes 1. Any exact
			// multiple gives 0, which is not a valid page.
			if (activePage > itemCount)
				activePage = activePage % itemCount;
			if (hideTabs)
			{
				// Panel mode raises no change event of its own, so one is sent when a hidden page
				// first becomes visible. A single page never counts.
				firstTime = pageCount != 1 && !((IPanel)vecTabs[activePage-1]).isVisible();
				for (int i = 0; i < vecTabs.Count; i++)
				{
					if (i == (activePage-1))
						((IPanel) vecTabs[i]).setVisible(true);
					else
						((IPanel) vecTabs[i]).setVisible(false);
				}
			}
			else
			{
				// Reentrant events are switched on around the change so the handlers it triggers
				// can run.
				wkp.setReentrantEvents(true);
				tabControl.setActivePage(activePage);
				wkp.setReentrantEvents(false);
			}
			this.activePage = activePage;
			if (firstTime)
			{
				wkp.setReentrantEvents(true);
				this.itemStateChanged(UIFactory.getItemEvent(this));
				wkp.setReentrantEvents(false);
			}
			// With several pages the workpanel does not move focus to the first field on its own.
			if (pageCount > 1)
				wkp.executeFocusFirst = false;
		}
		
		/// <summary>
		/// The count is cast to byte, so more than 255 pages would wrap around.
		/// </summary>
		public  byte getPageCount()
		{
			return (byte) pageCount;
		}
		
		public  System.String getTag()
		{
			return tag;
		}
		
		public  void  setTag(System.String tag)
		{
			this.tag = tag;
		}
		
		public  ITabPage getPage(int page)
		{
			// In panel mode there are no tab page objects, so this returns null.
			if (hideTabs)
				return null;
			return (ITabPage) vecPages[page - 1];
		}
		
		public  void  addTabPage(GXTabPage tabPage, System.String title, int w, int h)
		{
			if (hideTabs)
			{
				panel.add(tabPage.getGXPanel().getIPanel());
				tabPage.getGXPanel().getIPanel().setVisible(false);
				tabPage.getGXPanel().getIPanel().setSize(tabWidth, tabHeight);
				vecTabs.Add(tabPage.getGXPanel().getIPanel());
			}
			else
			{
				tabControl.setIBackground(tabPage.getIBackground());
				tabControl.setIForeground(tabPage.getIForeground());
				ITabPage tabpage = UIFactory.getTabPage(tabControl, tabPage.getGXPanel(), title, w, h);
				tabControl.add(tabpage);
				vecPages.Add(tabpage);
			}
			tabPage.getGXPanel().addKeyListener(this);
			tabPage.getGXPanel().addKeyListener(wkp);
			pageCount++;
			tabPage.getGXPanel().setTabControl(this);
			// The page number is counted from 1, and it must be set before setActivePage, which
			// the first page triggers.
			tabPage.getGXPanel().setTabPage(pageCount);
			if (pageCount == 1)
				setActivePage(1);
		}
		
		public  void  keyPressed(IKeyEvent e)
		{
			wkp.keyPressed(e);
		}
		
		public  void  keyReleased(IKeyEvent e)
		{
			if (e.isControlDown() && !e.isConsumed())
			{
				// Ctrl+PageDown goes to the next page and wraps from the last to the first;
				// Ctrl+PageUp goes the other way.
				if (UIFactory.getKeyCodes().isCtrlPageDown(e.getKeyCode()))
				{
					if (this.getActivePage() == this.getPageCount())
						setActivePage(1);
					else
						setActivePage(this.getActivePage() + 1);
					
					e.consume();
				}
				
				if (UIFactory.getKeyCodes().isCtrlPageUp(e.getKeyCode()))
				{
					if (this.getActivePage() == 1)
						setActivePage(this.getPageCount());
					else
						setActivePage(this.getActivePage() - 1);
					
					e.consume();
				}
			}
		}
		
		public  void  keyTyped(IKeyEvent e)
		{
		}
		
		public  bool isEventSource(Object o)
		{
			if (hideTabs)
				return o == this;
			return o.Equals(tabControl.getUIPeer());
		}
		
		private ArrayList itemEventListeners = new ArrayList();
		public  void  addItemListener(IItemListener listener)
		{
			itemEventListeners.Add(listener);
		}

		public  void  itemStateChanged(IItemEvent ex)
		{
			System.Collections.IEnumerator en = itemEventListeners.GetEnumerator();
			while (en.MoveNext())
			{
				((IItemListener)en.Current).itemStateChanged(ex);
			}
		}
		
		public  ITabControl getTabControl()
		{
			return tabControl;
		}

		public  bool getHideTabs()
		{
			return hideTabs;
		}		
	}
}
