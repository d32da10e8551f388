/*
 * Wraps a Windows Forms Form as the framework's top-level frame and maps the IFrame calls (adding
 * children, showing, colors, fonts, geometry, listeners) onto the form and onto native window
 * functions imported by P/Invoke. The constructor suspends layout and stores DPI scale factors in
 * static fields that the static scale helpers share. The first showFrame or setVisible(true)
 * resumes layout. Focus requests made while the frame is not active wait in toActivate and run
 * when the frame becomes visible, and dofocusgained is cleared around each Focus call the class
 * makes itself. A modal frame disables its parent, and showModal pumps messages until dispose sets
 * disposed, which then re-enables and refocuses the parent.
 */
using com.elderen.ui;

using Color = System.Drawing.Color;
using Keys = System.Windows.Forms.Keys;

using System;
using System.Threading;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;
using System.Runtime.InteropServices;

namespace com.elderen.uifactory
{
	public class NetFrame: Form, IFrame, IFocusableControl
	{
		/// <summary>
		/// State flags passed to SHDoneButton; HideDoneButton passes SHDB_HIDE.
		/// </summary>
		public const uint SHDB_SHOW = 0x0001;
		public const uint SHDB_HIDE = 0x0002;
		/// <summary>
		/// Index passed to GetWindowLong and SetWindowLong to read and write the window's style
		/// bits.
		/// </summary>
		public const int GWL_STYLE = (-16); //hex constant for style changing
		/// <summary>
		/// Style bit that HideXButton ORs into the window style when it is not already set.
		/// </summary>
		public const int WS_NONAVDONEBUTTON = 0x00010000; //another hex constant

		/// <summary>
		/// The field initializer runs during construction, so this holds the thread that built the
		/// form; invokeRequired compares the calling thread against it.
		/// </summary>
		private readonly Thread FormThread = Thread.CurrentThread;
		/// <summary>
		/// Set by gxShowDialog when a modal frame disables its parent; dispose uses it to bring
		/// that parent forward, re-enable it and focus it again.
		/// </summary>
		private NetFrame modalParent;
		protected bool	isModal;
		/// <summary>
		/// True between the Activated and Deactivate events, which only the bool constructor hooks;
		/// setActiveControl focuses at once only while it is true, and isFocused reports it.
		/// </summary>
		private bool isActivated;
		protected int width, height;
		
		protected ToolTip   tooltip;
		private bool disposed = false;
		/// <summary>
		/// Holder that autoScale gives DPI settings; getToolTip builds its ToolTip on it,
		/// setTooltip moves controls into it, and dispose disposes it.
		/// </summary>
		ContainerControl   container = new ContainerControl();

		private ToolTip			lightweightTooltip;
		private ContainerControl	lightweightContainer				= new ContainerControl();

		private string			objectName;
		private bool			hasSubfiles;
		private bool			hasTab;

		/// <summary>
		/// Controls asked to take focus while the frame was not active; setVisible(true) focuses
		/// each in order and clears the list, and setActiveControl never adds the same control
		/// twice.
		/// </summary>
		private ArrayList		toActivate;
		/// <summary>
		/// False only while this class is calling Focus itself; doFocusGained exposes the flag.
		/// </summary>
		private bool			dofocusgained;

		/// <summary>
		/// True from construction until showFrame or setVisible(true) calls ResumeLayout; both
		/// clear it, so layout is resumed once.
		/// </summary>
		private bool suspendedLayout;

		/// <summary>
		/// Shared by every frame; each construction overwrites them with that form's
		/// AutoScaleFactor, and the getters treat zero as 1.
		/// </summary>
		private static float	scaleFactor_Height;
		private static float	scaleFactor_Width;

		[DllImport("coredll.dll")]
		private static extern IntPtr	GetActiveWindow();

		[DllImport("coredll.dll",CharSet=CharSet.Auto)]
		public static extern IntPtr	GetParent(IntPtr hWnd);

		[DllImport("coredll.dll",CharSet=CharSet.Auto)]
		public static extern int	GetWindowLong(IntPtr hWnd,int Index);		

		[DllImport("coredll.dll",CharSet=CharSet.Auto)]
		public static extern int	SetWindowLong(IntPtr hWnd,int Index,int Value);	

		[DllImport("coredll.dll",CharSet=CharSet.Auto)]
		public static extern IntPtr GetFocus();					

		[DllImport("coredll.dll",CharSet=CharSet.Auto)]
		public static extern IntPtr SetFocus(IntPtr hWnd); 

		[DllImport("coredll.dll")]
		public static extern int SetActiveWindow(IntPtr hwnd);

		[DllImport("coredll.dll")]
		public static extern bool SetForegroundWindow(IntPtr hwnd);

		[DllImport("coredll.dll")]
		private static extern int ShowWindow(IntPtr hwnd, int nCmdShow);

		[DllImport("aygshell.dll")]
		private static extern bool SHDoneButton( IntPtr hWnd, uint dwState );


		/// <summary>
		/// Only this constructor hooks Activated and Deactivate, so isActivated tracking and the
		/// focus-on-activate step apply only to frames built this way; isModal is set through
		/// setModal, not by this argument.
		/// </summary>
		public NetFrame(bool modal): this()
		{
			Activated += new EventHandler(activate);
			Deactivate += new EventHandler(deactivate);
		}

		public NetFrame()
		{
			
			// Off smartphones the minimize box is turned off, and unless OkButton is set both the
			// Done button and the X button are hidden through native calls on the window handle.
			if (! ClientPreferences.IsSmartPhone)
			{
				this.MinimizeBox = false;
				
				if (!ClientPreferences.OkButton)
				{
					HideDoneButton(Handle);
					HideXButton(Handle);
				}
				
			}

			hasSubfiles	= false;
			hasTab		= true;
			toActivate	= new ArrayList();
			dofocusgained = true;
			// Layout stays suspended until showFrame or setVisible(true) resumes it.
			SuspendLayout();
			suspendedLayout = true;
			autoScale();
		}

		/// <summary>
		/// Converts a 96-DPI design width to device pixels and rounds down, e.g. at factor 1.5, 100
		/// gives 150 and 101 gives 151 (151.5 floored).
		/// </summary>
		public static int scaleWidth(int width)
		{
			return (int) System.Math.Floor(width * getScaleFactor_Width());
		}
		public static int scaleHeight(int height)
		{
			return (int) System.Math.Floor(height * getScaleFactor_Height());
		}
		/// <summary>
		/// Reverse of scaleWidth, also floored, so a round trip can lose a pixel: 151 / 1.5 =
		/// 100.67 gives 100, not 101.
		/// </summary>
		public static int unscaleWidth(int width)
		{
			return (int) System.Math.Floor(width / getScaleFactor_Width());
		}
		public static int unscaleHeight(int height)
		{
			return (int) System.Math.Floor(height / getScaleFactor_Height());
		}

		/// <summary>
		/// Falls back to 1 before any frame has stored a factor, so the static helpers also work
		/// with no form built.
		/// </summary>
		static float getScaleFactor_Height()
		{
		    return (scaleFactor_Height==0) ? 1 : scaleFactor_Height;
		}
		static float getScaleFactor_Width()
		{
		    return (scaleFactor_Width==0) ? 1 : scaleFactor_Width;
		}			

		public void autoScale()
		{	
			
			// With a 96 DPI design size and Dpi mode, AutoScaleFactor becomes the screen DPI
			// divided by 96, e.g. 1.5 on a 144 DPI screen.
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = AutoScaleMode.Dpi;
			System.Drawing.SizeF sf = AutoScaleFactor;
			scaleFactor_Height = sf.Height;
			scaleFactor_Width = this.AutoScaleFactor.Width;
			
			// Both tooltip holder containers get the same DPI settings as the form.
			container.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			container.AutoScaleMode = AutoScaleMode.Dpi;
			lightweightContainer.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			lightweightContainer.AutoScaleMode = AutoScaleMode.Dpi;
			
			
		}

		public NetFrame(string icon)
			: this()
		{
		}

		public bool HasSubfiles
		{
			get
			{
				return hasSubfiles;
			}
			set
			{
				hasSubfiles	= value;
			}
		}

		public string getText()
		{
			return Text;
		}

		public bool HasTab
		{
			get
			{
				return hasTab;
			}
			set
			{
				hasTab	= value;
			}
		}

		public IComponent getIComponent()
		{
			return this;
		}

		public void setToolBar(IToolBar toolBar)
		{
			// The peer must be a Windows Forms ToolBar; on smartphones it is left without a parent
			// and so is not placed on the form.
			ToolBar t = (ToolBar)toolBar.getUIPeer();
			if (!ClientPreferences.IsSmartPhone)
			{
				
				t.Parent = this;
			}
		}

		public void setMenuBar(IMenuBar menu)
		{
			// The peer must be a MainMenu; it becomes the form's menu on every device type.
			MainMenu m = (MainMenu)menu.getUIPeer();
			Menu = m;
		}

		/// <summary>
		/// Created on first request and bound to container.
		/// </summary>
		protected ToolTip getToolTip()
		{
			if (tooltip == null)
			{
				tooltip = new ToolTip(container);
			}
			return tooltip;
		}

		protected ContainerControl getToolTipContainer()
		{
			return container;
		}

		public void setTooltip(Control c, string text)
		{
			// Removing first means a control already in container is added again at the end of its
			// control list.
			container.Controls.Remove(c);
			c.Parent = container;
		}

		protected ToolTip getLightweightTooltip()
		{
			if (lightweightTooltip == null)
			{
				lightweightTooltip = new ToolTip(lightweightContainer);
			}
			return lightweightTooltip;
		}

		public void setLightweightTooltip(Control c, string text)
		{
			getLightweightTooltip();
		}

		public void exitCurrentThread()
		{
			Application.Exit();
		}

		/// <summary>
		/// Uses three native calls on the form's handle so it gets keyboard focus, comes to the
		/// foreground and becomes the active window.
		/// </summary>
		private void setFocusOn(System.Windows.Forms.Form form)
		{
			SetFocus(form.Handle);
			SetForegroundWindow(form.Handle);
			SetActiveWindow(form.Handle);
		}

		/// <summary>
		/// Order matters: disposed is set first so the showModal loop ends on its next pass, and
		/// the parent is brought forward before this frame hides and is then re-enabled and
		/// refocused. Exceptions while hiding or while restoring the parent are swallowed, so the
		/// containers are still disposed and Close still runs.
		/// </summary>
		public void dispose()
		{
			disposed = true;
			DialogResult = DialogResult.OK;
			if (modalParent != null)
				SetForegroundWindow(modalParent.Handle);
			try
			{
				setVisible(false);
			}
			catch (Exception ignore) { }
			if (modalParent != null)
			{
				try
				{
					modalParent.setEnabled(true);
					setFocusOn(modalParent);
				}
				catch (Exception ignore) { }
			}
			if (container != null)
				container.Dispose();
			if (lightweightContainer != null)
				lightweightContainer.Dispose();
			Close(); 
		}

		public void setModal(bool isModal)
		{
			this.isModal = isModal;
		}

		public void setBorderType(int style)
		{
		}

		public void setMaxButton(bool max)
		{
		}

		public void setMinButton(bool min)
		{
		}

		public void setCtrlBox(bool ctrl)
		{
			if ( !ClientPreferences.IsSmartPhone )
				ControlBox = ctrl;			
		}

		public void setAutoScroll(bool value)
		{
			AutoScroll = value;
		}

		public void setFormIcon(string icon)
		{
			if(icon.Length != 0)
			{
			}
		}

		/// <summary>
		/// Resumes layout if it is still suspended, then shows the frame owned by the caller's
		/// frame when modal and a caller frame exists, and with no parent otherwise. Exceptions
		/// from this are swallowed, and setVisible(true) runs in either case.
		/// </summary>
		public void showFrame(GXWorkpanel lastCaller)
		{		
			try
			{								
				if (suspendedLayout)
				{					
					ResumeLayout(false);
					suspendedLayout = false;
				}
				if (isModal && lastCaller != null && lastCaller.getFrame() != null)
				{					
					gxShowDialog((NetFrame)lastCaller.getFrame());
				}
				else
				{					
					gxShowDialog(null);
				}
			}
			catch (Exception e)
			{				
			}
			finally
			{				
				setVisible(true);
			}
		}

		/// <summary>
		/// Does not return until dispose sets disposed; meanwhile it pumps messages with DoEvents
		/// and sleeps 10 ms between passes.
		/// </summary>
		public void showModal()
		{
			setNormalCursor();      

			while (!this.disposed)
			{
				lock (this)
				{
					Application.DoEvents();
				}
				try 
				{
					System.Threading.Thread.Sleep(0xa);
				}
				catch (Exception e) { }
			}
		}


		public static void HideDoneButton(IntPtr hWnd)
		{
			NetFrame.SHDoneButton(hWnd, NetFrame.SHDB_HIDE);
		}

		/// <summary>
		/// Reads the style bits and writes them back with WS_NONAVDONEBUTTON added, skipping the
		/// write when the bit is already set.
		/// </summary>
		public static void HideXButton(IntPtr hWnd)
		{
			int options = NetFrame.GetWindowLong(hWnd, NetFrame.GWL_STYLE);
			if((options & NetFrame.WS_NONAVDONEBUTTON) == 0)
			{
				NetFrame.SetWindowLong(hWnd, NetFrame.GWL_STYLE, (options | NetFrame.WS_NONAVDONEBUTTON));
			}
		}


		protected void gxShowDialog(NetFrame parent)
		{
			// Only a modal frame with a parent disables that parent and records it as modalParent
			// for dispose to undo.
			if ((parent != null) && (isModal))
			{
				parent.setEnabled(false);
				modalParent = parent;
			}
			
			// With no parent, the currently active window becomes the candidate owner.
			IntPtr hActWindow = NetFrame.GetActiveWindow();
			IntPtr hwnd = (IntPtr)((parent != null) ? parent.Handle : hActWindow);

			// For a modal frame whose candidate is nonzero and not itself, this throws if the
			// candidate's value at index -8 already equals this frame's handle, and otherwise
			// stores the candidate's handle in this window's index -8 slot.
			if ((isModal) && (hwnd != IntPtr.Zero) && (hwnd != this.Handle))
			{
				if (NetFrame.GetWindowLong(hwnd, -8) == Handle.ToInt32())                 
				{
					throw new Exception("OwnsSelfOrOwner showDialog");
				}

				int hwnd1 = NetFrame.GetWindowLong(Handle, -8);
				
				// setWindowLong retorna la anterior
				NetFrame.SetWindowLong(Handle, -8, hwnd.ToInt32());
			}

			const int SW_SHOWNORMAL = 1;
			const int SW_SHOWMAXIMIZED = 3;
			// The window is always shown normally first; since gxWindowState can only be Normal or
			// Maximized, the branch below runs only for Maximized and calls ShowWindow again with
			// SW_SHOWMAXIMIZED.
			NetFrame.ShowWindow(this.Handle, SW_SHOWNORMAL);
			if (gxWindowState != System.Windows.Forms.FormWindowState.Normal)
			{				
				FormWindowState x = gxWindowState;
				int show = 0;
				switch (x)
				{
					case System.Windows.Forms.FormWindowState.Normal:
						show = SW_SHOWNORMAL;
						break;
					case System.Windows.Forms.FormWindowState.Maximized:
						show = SW_SHOWMAXIMIZED;
						break;
				}
				NetFrame.ShowWindow(this.Handle, show);
			}


		}

		public bool isEventSource(object source)
		{
			return source == this;
		}

		/// <summary>
		/// The component's peer must be a Control; the result is that control's own Focused flag.
		/// </summary>
		public bool isFocusOwner(IComponent c)
		{
			return ((Control)c.getUIPeer()).Focused;
		}

		public void remove(IComponent c)
		{
			this.Controls.Remove((Control)c.getUIPeer());
		}

		public void removeAll()
		{
			this.Controls.Clear();
		}

		public void add(IPanel c, string loc)
		{
			Control uiPeer = (Control)c.getUIPeer();
			uiPeer.Parent = this;
		}

		public Object getUIPeer()
		{
			return this;
		}

		public void setLayout(ILayoutManager l)
		{
		}

		public int getParentIBackground()
		{
			return this.getIBackground();
		}

		/// <summary>
		/// Colors cross the interface as packed ARGB ints, e.g. opaque red is 0xFFFF0000, which is
		/// -65536.
		/// </summary>
		public int getIBackground()
		{
			return BackColor.ToArgb();
		}

		public int getIForeground()
		{
			return ForeColor.ToArgb();
		}

		public void setIBackground(int rgb)
		{
			this.BackColor = System.Drawing.Color.FromArgb(rgb);
			repaint();
		}

		public void setIForeground(int rgb)
		{
			this.ForeColor = System.Drawing.Color.FromArgb(rgb);
			repaint();
		}

		public IFont getIFont()
		{
			return new NetFont(this.Font);
		}

		public void setIFont(IFont f)
		{
			this.Font = (System.Drawing.Font)f.getUIPeer();
		}

		public void setComponentLeft(IComponent comp, int x)
		{
			((Control)comp).Left = x;
			refreshResizeComponent();
		}

		public void setComponentTop(IComponent comp, int y)
		{
			((Control)comp).Top = y;
			refreshResizeComponent();
		}

		public void setComponentWidth(IComponent comp, int width)
		{
			((Control)comp).Width = width;
			refreshResizeComponent();
		}

		public void setComponentHeight(IComponent comp, int height)
		{
			((Control)comp).Height = height;
			refreshResizeComponent();
		}

		public void refreshResizeComponent()
		{
		}

		public void setTitle(string title)
		{
			Text = title;
		}

		public string getTitle()
		{
			return Text;
		}

		private void deactivate(object source, System.EventArgs e)
		{
			isActivated = false;
		}

		/// <summary>
		/// dofocusgained is false only for the length of the Focus call.
		/// </summary>
		public void requestFocus()
		{
			dofocusgained = false;
			Focus();
			dofocusgained = true;
		}

		/// <summary>
		/// On each activation the form takes focus and repaints before it is marked active.
		/// </summary>
		protected void activate(object source, System.EventArgs e)
		{
			requestFocus();
			Update();
			isActivated = true;
		}

		public bool doFocusGained()
		{
			return dofocusgained;
		}

		/// <summary>
		/// An active frame focuses c at once if c lacks focus; in every other case, including an
		/// active frame where c already has focus, c is queued once for setVisible(true).
		/// </summary>
		public void setActiveControl(System.Windows.Forms.Control c)
		{
			if (isActivated && !c.Focused)
			{
				dofocusgained = false;
				c.Focus();
				dofocusgained = true;
			}
			else
			{
				if (!toActivate.Contains(c))
					toActivate.Add(c);
			}
		}

		protected void setScroll()
		{
		}

		public int getGXHeight()
		{
			return height;
		}

		public void setGXHeight(int height, GXMenuBar menuBar)
		{
		}

		public void setSizeAndPosition(int top, int left, int width, int height, GXMenuBar menuBar)
		{
		}

		public void setObjectName(string objectName)
		{
			this.objectName	= objectName;
		}

		public string getObjectName()
		{
			return objectName;
		}

		NetFocusListener FocusListener = null;
		private NetFocusListener getFocusListener()
		{
			if (FocusListener == null)
			{
				FocusListener = new NetFocusListener(this);
			}

			return FocusListener;
		}

		public void removeFocusListener(IFocusListener l)
		{
			getFocusListener().removeListener(l);
		}

		public void addFocusListener(IFocusListener l)
		{
			getFocusListener().addListener(l);
		}

		private bool focusTraversable =false;

		public bool isFocusTraversable()
		{
			return focusTraversable;
		}

		public void setFocusTraversable(bool focusTraversable)
		{
			this.focusTraversable = focusTraversable;
		}

		public bool isEnabled()
		{
			return Enabled;
		}

		/// <summary>
		/// requestFocus runs after every call, whether enabling or disabling.
		/// </summary>
		public void setEnabled(bool enabled)
		{
			enable(enabled);
			requestFocus();
		}

		/// <summary>
		/// Writes Enabled only when the value changes.
		/// </summary>
		protected void enable(bool enabled)
		{
			if (Enabled != enabled)
				Enabled = enabled;
		}

		public bool isVisible()
		{
			return Visible;
		}

		public void validate()
		{
			invalidate();
		}

		public void repaint()
		{
			this.Update();
		}

		NetKeyListener KeyListener	= null;
		private NetKeyListener getKeyListener()
		{
			if (KeyListener == null)
			{
				KeyListener = new NetKeyListener(this);
			}
				return KeyListener;
		}

		public void removeKeyListener(IKeyListener l)
		{
			getKeyListener().removeListener(l);
		}

		public void addKeyListener(IKeyListener l)
		{
			getKeyListener().addListener(l);
		}

		NetWindowListener	windowListener	= null;
		private NetWindowListener getWindowListener()
		{
			if (windowListener == null)
			{
				windowListener	= new NetWindowListener(this);
			}
			return windowListener;
		}

		public void removeWindowListener(IWindowListener l)
		{
			getWindowListener().removeListener(l);
		}

		public void addWindowListener(IWindowListener l)
		{
			getWindowListener().addListener(l);
		}

		/// <summary>
		/// Maps Maximized to 2 and every other state, including Minimized, to 0.
		/// </summary>
		public int getGXWindowState()
		{
			switch (WindowState)
			{
				case System.Windows.Forms.FormWindowState.Normal:
					return 0;
				case System.Windows.Forms.FormWindowState.Maximized:
					return 2;
				case System.Windows.Forms.FormWindowState.Minimized:
				default:
					return 0;
			}
		}

		public bool		gxWindowStateDelayed		= false;
		FormWindowState		gxWindowState				= FormWindowState.Normal;
		/// <summary>
		/// Only 2 selects Maximized; 0, 1 and any other value select Normal. A hidden frame keeps
		/// the choice and sets gxWindowStateDelayed so setVisible applies it once the frame is
		/// visible.
		/// </summary>
		public void setGXWindowState(int value)
		{
			int x = value;
			switch (x)
			{
				case 0:
					gxWindowState = FormWindowState.Normal;
					break;
				case 2:
					gxWindowState = FormWindowState.Maximized;
					break;
				case 1:
				default:
					gxWindowState = FormWindowState.Normal;
					break;
			}
			if (this.Visible)
			{
				this.WindowState	= this.gxWindowState;
			}
			else
			{
				gxWindowStateDelayed	= true;
			}
		}

		/// <summary>
		/// Showing a hidden frame first resumes any suspended layout, then sets Visible, then
		/// focuses each queued control and empties the queue.
		/// </summary>
		public void setVisible(bool visible)
		{
			if (Visible != visible)
			{
				if (suspendedLayout)
				{
					if (visible)
					{
						ResumeLayout(false);
						suspendedLayout = false;
					}
				}
				Visible = visible;
				if (visible)
				{
					foreach (Control c in toActivate)
					{
						dofocusgained = false;
						c.Focus();
						dofocusgained = true;
					}
					toActivate.Clear();
				}
			}
			// A pending window state is applied whenever the frame ends up visible, even when this
			// call did not change visibility.
			if (gxWindowStateDelayed && Visible)
			{
				gxWindowStateDelayed	= false;
				if (gxWindowState != this.WindowState)
				{
					this.WindowState	= this.gxWindowState;
				}
			}
		}

		public void add(IComponent comp, int x, int y, int w, int h)
		{
		}

		NetMouseListener mouseListener = null; 
		private NetMouseListener getMouseListener()
		{
			if (mouseListener == null)
			{
				mouseListener = new NetMouseListener(this);
			}
				return mouseListener;
		}

		public void removeMouseListener(IMouseListener l)
		{
			getMouseListener().removeListener(l);
		}

		public void addMouseListener(IMouseListener l)
		{
			getMouseListener().addListener(l);
		}

		public bool isFocused()
		{
			return isActivated;
		}

		/// <summary>
		/// Calls from a thread other than the constructing one go through Invoke, which blocks
		/// until the UI thread has set the cursor.
		/// </summary>
		public void setWaitCursor()
		{
			if (invokeRequired())
			{
				Invoke(new EventHandler(setWaitCursorEvent));
			}
			else
			{
				setWaitCursorEvent(null, null);
			}
		}

		public void setNormalCursor()
		{
			if (invokeRequired())
			{
				Invoke(new EventHandler(setNormalCursorEvent));
			}
			else
			{
				setNormalCursorEvent(null, null);
			}
		}

		public void setNormalCursorEvent(object o, System.EventArgs args)
		{
			System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
		}

		public void setWaitCursorEvent(object o, System.EventArgs args)
		{
			System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
		}

		public void addStatusBar(GXStatusBar panel, string pos)
		{
			if (!ClientPreferences.IsSmartPhone)
			{
				addControl(panel);
				panel.BringToFront();
			}
		}

		public void doMDILayout(int layout)
		{
		}

		public void setShowInTaskbar(bool show)
		{
		}

		public void setLeft(int left)
		{
			this.Location = new System.Drawing.Point(left, this.Location.Y);
		}

		public int getLeft()
		{
			return this.Location.X;
		}

		public void setTop(int top)
		{
			this.Location = new System.Drawing.Point(this.Location.X, top);
		}

		public int getTop()
		{
			return this.Location.Y;
		}

		public void setHeight(int height)
		{
			this.Height = height;
			this.Size = new Size(this.Size.Width, height);
		}

		public int getHeight()
		{			
			return this.Size.Height;
		}

		public void setWidth(int width)
		{
			this.Size = new Size(width, this.Size.Height);
			this.Width = width;
		}

		public int getWidth()
		{
			return this.Size.Width;
		}

		/// <summary>
		/// True when called from any thread but the one that constructed the form.
		/// </summary>
		public bool invokeRequired()
		{
			return !FormThread.Equals(Thread.CurrentThread);
		}

		public IComponent add(IComponent c, string l)
		{
			((Control)c.getUIPeer()).Parent = this;
			return c;
		}

		public IComponent add(IComponent c)
		{
			((Control)c.getUIPeer()).Parent = this;
			return c;
		}

		public void addControl(Control c)
		{
			c.Parent = this;
		}

		public new void invalidate()
		{
			base.Invalidate();
		}

		public void setLocation(int x, int y)
		{
			this.Location = new Point(x, y);
		}

		public void setSize(int width, int height)
		{
			this.Size = new Size(width, height);
		}

		public void setBounds(int x, int y, int width, int height)
		{
			this.Bounds = new Rectangle(x, y, width,height);
		}

	}
}
