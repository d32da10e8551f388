/*
 * Base class for record-editing panels. It keeps the panel mode in Gx_mode, queues error messages,
 * routes menu actions and navigation buttons to byte operation codes through executeMethod, and
 * remembers which control should get focus next. run fixes the startup order: layout, screen,
 * initialize, paint, copy between variables and controls, GXStart, then standaloneStartup and
 * subfile setup before the frame is shown. Key and item events on key or body controls reset the
 * confirm caption and clear the status bar. The movementKey flag is set only around navigation
 * menu actions, and it keeps updateForm from clearing the record while moving between records.
 */
using System;
using System.Collections;
using com.elderen.uifactory;
using EldeRen.Application;
using EldeRen.Resources;

namespace com.elderen.ui {
	public abstract class GXTransaction : GXWorkpanel
	{
		protected string		m_msgStatus = "";

		protected bool loopOnce;
		protected string		errorMsg = "";
		protected string		msgMsg = "";
		/// <summary>
		/// Errors queued by pushError; handleErrors displays only the first one.
		/// </summary>
		private ArrayList		errorStack = new ArrayList();
		protected int			AnyError;
		protected int			sanomodError;
		private bool			movementKey;

		/// <summary>
		/// Three-character mode that starts as spaces; keyReleased sets it to INS, and run disables
		/// every subfile when it is DSP.
		/// </summary>
		public	string			Gx_mode = "   ";
		protected string		GX_FocusControl = "";

		protected IFocusableControl nextFocus;
		private bool m_keepFocus;

		/// <summary>
		/// Operation codes passed to executeMethod by the button and standalone wrappers below.
		/// </summary>
		private static byte FIRST = 1;
		private static byte BACK = 2;
		private static byte NEXT = 3;
		private static byte LAST = 4;
		private static byte ENTER = 5;
		private static byte DELETE = 6;
		private static byte SA_STARTUP = 7;
		private static byte GETEQ = 8;
		private static byte GETEQ_NOMOD = 9;
		private static byte SA_NOMOD = 10;
		private static byte AFTER_LEVEL = 20;
		private static byte PREVIOUS = 11;
		private static byte CLEANUP = 30;
		private static byte GET = 12;
		private static byte SA_MOD = 13;

		public GXTransaction(int remoteHandle, ModelContext context, string location) : base(remoteHandle, context)
		{
		}

		protected void pushError(string msg)
		{
			errorStack.Add(msg);
		}

		protected void handleErrors()
		{
			if(errorStack.Count > 0)
			{
				GXutil.msg(this, (string)errorStack[0]);
				// When sanomodError is nonzero the queue is kept, so the same first message is
				// shown again on the next call.
				if(sanomodError == 0){
					errorStack.Clear();
				}
			}
		}

		public void standaloneModalInsert(){}
		public void enable_disable(){}

		public override void keyReleased(IKeyEvent e){
			base.keyReleased(e);
			try
			{
				if (isKeyControl(e.getSource()) && !getModeByParameter())
				{
					// Editing a key field while the confirm button shows the update caption
					// switches the panel to the add caption and INS mode.
					if ((getConfirmButton().getTooltip()).Equals(GXResourceManager.GetMessage("GXM_captionupdate")))
					{
						setAddCaption();
						Gx_mode = "INS";
					}
					if (hasStatusBar())
						msgStatus("");
				}
				if (isBodyControl(e.getSource()) || isKeyControl(e.getSource()))
				{
					// Special keys, as UIFactory's key codes define them, leave the caption and
					// the status bar untouched.
					if (!UIFactory.getKeyCodes().isSpecialKey(e.getKeyCode()))
					{
						if ((getConfirmButton().getTooltip()).Equals(GXResourceManager.GetMessage("GX_BtnEnter")))
						{
							resetCaption();
						}
						if (hasStatusBar())
							msgStatus("");
					}
				}
			}
			catch(Exception exception)
			{
				// Errors raised while checking captions are written to the console and swallowed,
				// so the key release still completes.
				Console.WriteLine(exception.Message);
			}

		}
		public override void itemStateChanged(IItemEvent e)
		{
			if (isBodyControl(e.getSource()) || isKeyControl(e.getSource()))
			{
				if ((getConfirmButton().getTooltip()).Equals(GXResourceManager.GetMessage("GX_BtnEnter")))
					resetCaption();
				if (hasStatusBar())
					msgStatus("");
			}
			base.itemStateChanged(e);
		}

		public abstract void clear();
		public abstract void standaloneStartup();

		public void keepFocus()
		{
			m_keepFocus = true;
		}

		protected void setNextFocus(IFocusableControl control)
		{
			// The first requested control wins: later requests are ignored until setFocusNext uses
			// it, and while keepFocus is in effect no request is recorded.
			if (nextFocus == null && !m_keepFocus)
			{
				nextFocus = control;
			}
		}
		
		protected void setFocusNext()
		{
			// keepFocus lasts only until this call, which also clears the pending target once it
			// has been applied.
			m_keepFocus = false;

			if (nextFocus != null && !cleanedUp)
			{
				// Subfile cells take focus directly; other controls first receive the current
				// variable values and are then focused.
				if (nextFocus is GXSubfileCell)
				{
					((GXSubfileCell)nextFocus).requestFocus();
				}
				else
				{
					VariablesToControls();
					setFocus(nextFocus, true);
				}
				nextFocus = null;
			}
		}

		public override void GXRefresh(){}
		public override void stopThreads(){}

		public override void disposeSubfiles()
		{
			// Each subfile is disposed but stays in subFiles.
			for (int i = 0; i < subFiles.Count; i++)
			{
				GXSubfileBase p = (GXSubfileBase)subFiles[i];
				p.dispose();
				p = null;	
			}
		}

		public override void doRefresh(){}

		public override void run()
		{
			if (UIFactory.isDisposed(getIPanel()))
				return;
			
			setMenuBar();
			//	Have to do the re-layout on the form -- particularly for embedded forms like SubfileTransactions
			reLayout();
			screen();
			initialize();
			// Painting happens either before GXStart or after subfile setup, depending on
			// getPaintAfterStart.
			if (!getPaintAfterStart())
				paintFirstTime();
			VariablesToControls();

			ControlsToVariables();

			focusManager.setFocusSet(false);
			GXStart();

			// GXStart may clean up the panel, and in that case startup stops here.
			if (cleanedUp)
				return;
			
			standaloneStartup();
			if (getDeleteButton() != null && getModeByParameter())
			{
				getDeleteButton().setEnabled(false);
			}
			for (int i=0; i<subFiles.Count; i++)
			{
				GXSubfileTRN s = (GXSubfileTRN)subFiles[i];
				// An empty subfile gets one new line so that it has a row.
				if (s.getItemCount() == 0)
				{
					s.addNewLine();
				}
				if (Gx_mode == "DSP"){
					s.setEnabled(0);
				}
			}
			VariablesToControls();

			if (getPaintAfterStart())
				paintFirstTime();

			// If nothing took focus during startup, focus goes to the first control, unless the
			// panel was disposed in the meantime.
			if (!focusManager.getFocusSet())
			{
				if (UIFactory.isDisposed(getIPanel()))
					return;

				setFocusFirst();
			}

			if (focusManager.getCurrent() is GXSubfileBase)
				((GXSubfileBase)focusManager.getCurrent()).onFocusGained();

			m_Frame.autoScale();

			// Under WFC a modal panel shows its frame modally and a non-modal main program enters
			// the event loop; any other panel just returns.
			if (!cleanedUp && UIFactory.isWFC())
			{
				if (isModal())
				{
					m_Frame.showModal();
				}
				else
				{
					if (isMainProgram())
					{
						UIFactory.loopEvents(this);
					}
				}
			}

		}
		
		protected void addSubfile(GXSubfileTRN sf)
		{
			subFiles.Add(sf);
			m_Frame.HasSubfiles = true;
			sf.setWorkpanel(this);
		}
		
		public override void updateForm(object source)
		{
			if (!movementKey)
			{
				updateContent(source);
				updateAttributes(source);
			}
		}

		public override void updateContent(object eventSource)
		{
			// Only key-control changes reload: controls are read into variables, the record is
			// cleared, standaloneModalInsert runs, and the controls are read once more after the
			// clear.
			if (isKeyControl(eventSource))
			{
				ControlsToVariables();
				clear();
				standaloneModalInsert();
				ControlsToVariables();
			}
		}

		protected void afterLevel()
		{
			executeMethod(AFTER_LEVEL);
			return;
		}

		public virtual void standaloneStartupServer()
		{
			executeMethod(SA_STARTUP);
		}
		public virtual void btn_enter(){
			executeMethod(ENTER);
		}
		public virtual void btn_get()
		{
			executeMethod(GET);
		}
		public virtual void standaloneNotModal()
		{
			executeMethod(SA_NOMOD);
		}
		public virtual void standaloneModal()
		{
			executeMethod(SA_MOD);
		}
		public virtual void btn_last(){
			executeMethod(LAST);
		}
		public virtual void btn_first(){
			executeMethod(FIRST);
		}
		public virtual void btn_back(){
			executeMethod(BACK);
		}
		public virtual void btn_next(){
			executeMethod(NEXT);
		}
		public virtual void btn_previous()
		{
			executeMethod(PREVIOUS);
		}
		public virtual void btn_delete(){}
		public virtual void btn_select(){}
		protected void sanomod()
		{
			executeMethod(SA_NOMOD);
		}
		protected void samod()
		{
			executeMethod(SA_MOD);
		}
		public virtual void delete()
		{
			executeMethod(DELETE);
		}
		public virtual void getByPrimaryKey()
		{
			executeMethod(GETEQ);
		}
		public virtual void getEqualNoModal()
		{
			executeMethod(GETEQ_NOMOD);
		}
		protected void geteq()
		{
			executeMethod(GETEQ);
		}
		protected void geteq_nomod()
		{
			executeMethod(GETEQ_NOMOD);
		}
		public virtual void set_caption(){}
		protected void endGetData(object wkp){}
		protected void executeMethod(byte method){}

		protected void setFocus(string focus){}
		/// <summary>
		/// Returns true only for the actions handled below; it returns false both for unknown
		/// actions and for those menuActionPerformed has already handled.
		/// </summary>
		public override bool menuEventDispatch(string action)
		{
			GXWorkpanel.pushCaller(this);
			msgStatus("");
			if (!menuActionPerformed(action))
			{
				if (action == "gx_next")
				{
					movementKey = true;
					btn_next();
					cleanupEvent();
					movementKey = false;
					return true;
				}
				else if (action == "gx_first")
				{
					movementKey = true;
					btn_first();	
					cleanupEvent();
					movementKey = false;
					return true;
				}
				else if (action == "gx_last")
				{
					movementKey = true;
					btn_last();
					cleanupEvent();
					movementKey = false;
					return true;
				}
				else if (action == "gx_delrec")
				{
					// Delete does not set movementKey, so updateForm still runs during it.
					btn_delete();
					cleanupEvent();
					return true;
				}
				else if (action == "gx_prev")
				{
					movementKey = true;
					btn_previous();
					cleanupEvent();
					movementKey = false;
					return true;
				}
				else if (action == "gx_close")
				{
					cleanup();
					return true;
				}
				else if (action == "gx_index" || action == "gx_search")
				{
					showHelp();
					return true;
				}
				else if (action == "gx_confirm")
				{
					GXEnter();
					return true;
				}
				else if (action == "gx_refresh")
				{
					geteq_nomod();
					cleanupEvent();
					return true;
				}
				else if (action == "gx_select")
				{
					btn_select();
					return true;
				}
			}
			return false;
		}

		protected void serverCleanup()
		{
			executeMethod(CLEANUP);
		}

		/// <summary>
		/// After navigation, delete or refresh, this copies variables back to controls and updates
		/// the caption, unless the action cleaned up the panel.
		/// </summary>
		protected void cleanupEvent()
		{
			if (!cleanedUp)
			{
				VariablesToControls(); 
				set_caption();
			}
		}

		public override void actionPerformed(object o, EventArgs e)
		{
			base.actionPerformed(o, e);
			// The status message is left visible when the confirm button fired the action; any
			// other action clears it.
			if (hasStatusBar() && !getConfirmButton().isEventSource(o))
				msgStatus("");
		}
	}

	/// <summary>
	/// Runnable that sends focus to the transaction's first control.
	/// </summary>
	public class Runnable3 : Runnable
	{
		GXTransaction parent;

		public Runnable3(GXTransaction p)
		{
			parent = p;
		}

		public override void run()
		{
			parent.setFocusFirst();
		}
	}
}
