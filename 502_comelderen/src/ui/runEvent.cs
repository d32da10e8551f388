/*
 * Runnable that delivers one UI event to a workpanel and picks the dispatch method by its byte
 * type code. The event is dropped if the panel is already inside an event and not reentrant,
 * cannot clean up, or is already cleaned up. Otherwise the panel is pushed as caller and marked
 * inEvent until dispatch returns.
 */
using System;
using com.elderen.uifactory;
using EldeRen.Utils;

namespace com.elderen.ui {
	public class runEvent : Runnable
	{
		object source;
		byte type;
		int modifier;
		IKeyEvent m_Event;
		GXWorkpanel m_workpanel;

		public runEvent(byte type, object source, GXWorkpanel wkp) : this(type, 0, source, wkp) {}
		public runEvent(byte type, int modifier, object source, GXWorkpanel wkp) : this(type, modifier, source, null, wkp) {}
		public runEvent(byte type, int modifier, object source, IKeyEvent keyevent, GXWorkpanel wkp)
		{
			this.type = type;
			this.modifier = modifier;
			this.source = source;
			this.m_Event = keyevent;
			this.m_workpanel = wkp;
		}

		bool InEvent()
		{
			// Type 8 never counts as nested, so it passes the reentrancy check even while another
			// event is running; it is then dispatched like type 3.
			return m_workpanel.inEvent && type != 8;
		}

		public override void run()
		{
			try
			{
				if (InEvent() && !m_workpanel.getReentrantEvents())
				{
					return;
				}
				if (!m_workpanel.canCleanup())
				{
					return;
				}
				if (m_workpanel.cleanedUp)
				{
					return;
				}

				GXWorkpanel.pushCaller(m_workpanel);
				m_workpanel.inEvent = true;
			
				switch (type)
				{
					case 1:
						// incBusy and decBusy bracket action events only.
						m_workpanel.incBusy();
						m_workpanel.actionEventDispatch(source);
						m_workpanel.decBusy();
						break;
					case 2:
						m_workpanel.focusEventDispatch(source);
						break;
					case 6:
						m_workpanel.gotFocusEventDispatch(source);
						break;
					case 3:
					case 8:
						m_workpanel.itemEventDispatch(source);
						break;
					case 4:
						m_workpanel.mouseEventDispatch(source, modifier);
						break;
					case 5:
						// When the key dispatch reports the key as handled, the original key event
						// is consumed; the shorter constructors pass a null key event, so in that
						// case nothing is consumed.
						if (m_workpanel.keyEventDispatch(source, modifier))
						{
							if (m_Event != null)
							{
								m_Event.consume();
							}
						}
						break;
					case 7:
						if (m_workpanel.keyReleaseEventDispatch(source, modifier))
						{
							if (m_Event != null)
							{
								m_Event.consume();
							}
						}
						break;
				}
				m_workpanel.inEvent = false;

			}
			catch (ObjectDisposedException e)
			{
				// Disposed-object errors are only logged; any other exception is logged and
				// rethrown.
				GXUtil.SaveToEventLog("Run ObjectDisposedException error", (Exception)e);
			}
			catch (Exception e)
			{
				GXUtil.SaveToEventLog("Run Error", e);
				throw e;
			}
		}
	}
}
