/*
 * Runnable that tears down a workpanel. It blanks the status text and, if the panel is enabled,
 * marks it cleaned up and disposes its subfiles, frame, menu bar and refresh timer. It then
 * returns focus and the GUI context to the last caller and removes the panel from the caller list.
 */
using com.elderen.uifactory;
using log4net;
using EldeRen.Application;
using EldeRen.Utils;
using EldeRen.Configuration;

namespace com.elderen.ui {
	public class Runnable2 : Runnable
	{
		GXWorkpanel parent;
		private static readonly ILog log = log4net.LogManager.GetLogger("com.elderen.ui.Runnable2");	//This Logger used for general debug

		public Runnable2(GXWorkpanel p)
		{
			this.parent = p;
		}
		public override void run()
		{
			if (this.parent.statusBar != null)
			{
				this.parent.statusBar.setStatusPanelText(0, "");
			}

			if (this.parent.m_Panel.isEnabled())
			{
				// cleanedUp is set before disposal so that code checking it, such as setFocusNext
				// and cleanupEvent, stops touching controls during teardown.
				this.parent.cleanedUp = true;
				this.parent.disposeSubfiles();
				if (this.parent.isModal())
				{
					if (!UIFactory.isNativeModal())
					{
						if (UIFactory.isEventsNewThread())
						{
							// Only modal panels that are not natively modal and whose events run
							// on a new thread toggle threadSuspended here.
							this.parent.threadSuspended = !this.parent.threadSuspended;
						}
					}
				}

				/* 
					Only dispose the main form if it's not the real main program.
				*/
				if(Application.realMainProgram != parent && this.parent.m_Frame != null)
				{
					if(this.parent.m_Frame != null) this.parent.m_Frame.dispose();
					this.parent.m_Frame = null;
					// The menu bar is kept when the panel uses its caller's menu bar.
					if (this.parent.menuBar != null && !this.parent.useCallersMenuBar())
					{
						this.parent.menuBar.dispose();
						this.parent.menuBar = null;
					}
				}

				if (this.parent.refreshTimeoutThread != null && 
					this.parent.refreshTimeoutThread.isAlive())
				{
					this.parent.refreshTimeoutThread.stopTimer();
				}
				this.parent.cleanedUp = true;
			}

			// Focus returns to the caller only if the caller has not itself been cleaned up.
			if (this.parent.m_lastCaller != null && !this.parent.m_lastCaller.cleanedUp)
			{
				this.parent.m_lastCaller.setFocus();
				this.parent.guiContext.setWorkpanel(this.parent.m_lastCaller);
			}

			GXWorkpanel.deleteCaller(this.parent);
			// With debug logging on, each cleanup also writes a memory dump.
			if (log.IsDebugEnabled)
			{
				log.Debug("Cleanup " + this.parent);
				SystemInfo.MemoryDump();
			}
		}
	}
}
