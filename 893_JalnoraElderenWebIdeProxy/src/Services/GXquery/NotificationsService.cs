using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Diagnostics;
using Jalnora.Elderen.WebIdeProxy.Helpers;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Jalnora.Architecture.Common;

namespace Jalnora.Elderen.WebIdeProxy.Services.GXquery
{
	/// <summary>
	/// Singleton class to implement the Notification service that allows managing notifactions between the web ide processes.
	/// When the client suscribe (IDE.subscribe) the service is configured and client and server start the permanent polling mechanism
	/// to get the notifications (IDE.getNotification)
	/// </summary>
	public class NotificationsService
    {

		/// <summary>
		/// One queued message as sent to the client, serialized to JSON on delivery.
		/// </summary>
		private class Notification
		{
			public string Type;
			public string Object;
			public string Parameter;
			public string Source;
		}
		/// <summary>
		/// LastGetNotification is refreshed on every poll and is what decides whether the session
		/// has expired.
		/// </summary>
		private class Session
		{
			public string Id;
			public DateTime LastGetNotification;
			public List<Notification> notifications = new List<Notification>();
		}

		private static NotificationsService m_instance = null;
		private static OutputTarget m_outputTarget = null;
		private Dictionary<string, Session> m_validSessions = new Dictionary<string, Session>();
		/// <summary>
		/// Maps managed thread ids to session ids so that output written on a thread can be routed
		/// to that thread's client.
		/// </summary>
		private Dictionary<int, string> m_registeredThreads = new Dictionary<int, string>();
		/// <summary>
		/// Polling interval in milliseconds; sessions that go 100 intervals without polling are
		/// dropped, 100 seconds at the default of 1000.
		/// </summary>
		private int m_interval = 1000;

        private NotificationsService() { }

		/// <summary>
		/// Creating the instance also hooks an OutputTarget into the common output service when it
		/// is available, so output lines become notifications.
		/// </summary>
		public static NotificationsService Instance()
		{
			if (m_instance == null)
			{
				m_instance = new NotificationsService();
				m_outputTarget = new OutputTarget(m_instance);
				IOutputService outputService = null;
				// Reading CommonServices.Output can throw when the service is not ready; the
				// notification service then works without the output listener.
				try
				{
					outputService = CommonServices.Output;
				}
				catch (Exception)
				{
				}
				if (outputService != null)
				{
					outputService.AddListener(m_outputTarget);
				}

			}
			return m_instance;
		}

		/// <summary>
		/// REturn/define the interval on milliseconds that the web ide should query the server checking for pendin notifications
		/// </summary>
		public int Interval
		{
			get { return m_interval; }
			set { m_interval = value; }
		}

		/// <summary>
		/// Client suscribes to the notification service given a session
		/// </summary>
		public void Suscribe(string sessionId)
		{
			// An empty id is never registered, and subscribing again with an existing id keeps its
			// queue and timestamp.
			if ((sessionId != "") && !ValidSession(sessionId))
			{
				Session session = new Session();
				session.Id = sessionId;
				session.LastGetNotification = DateTime.Now;
				m_validSessions.Add(sessionId, session);
			}
		}

		/// <summary>
		/// Client unsuscribes from the notification service given a session
		/// </summary>
		public void UnSuscribe(string sessionId)
		{
			if (sessionId != "")
			{
				m_validSessions.Remove(sessionId);
			}
		}

		/// <summary>
		/// Asociates a session with a thread. In this way, it possible to determine the session when do processing on a thread
		/// so the notify in real time the messages to the corresponding web ide client.
		/// </summary>
		public void RegisterThreadWithSession(int threadId, string sessionId)
		{
			// Threads are bound only to sessions that are currently subscribed; an existing
			// binding for the thread is overwritten.
			if ((sessionId != "") && ValidSession(sessionId))
			{
				if (m_registeredThreads.ContainsKey(threadId))
				{
					m_registeredThreads[threadId] = sessionId;
				}
				else
				{
					m_registeredThreads.Add(threadId, sessionId);
				}
			}
		}

		/// <summary>
		/// Remove the asocciations between the thread id and the session
		/// </summary>
		public void UnRegisterThread(int threadId)
		{
			m_registeredThreads.Remove(threadId);
		}

		private int CurrentThreadId
		{
			get
			{
				return Thread.CurrentThread.ManagedThreadId;
			}
		}

		/// <summary>
		/// Returns an empty string when the current thread has no session, which callers treat as
		/// "do not notify".
		/// </summary>
		private string CurrentThreadSession
		{
			get
			{

				if (m_registeredThreads.ContainsKey(CurrentThreadId))
				{
					return m_registeredThreads[CurrentThreadId];
				}
				else
				{
					return "";
				}
			}
		}

		/// <summary>
		/// Returns the first  notification enqued (fifo mechanism) in the server for a client session.
		/// The server receives this request with a periodic polling mechanism (ie): each Interval milliseconds
		/// </summary>
		public string GetNotification(string sessionId)
		{
			// An unknown session and an empty queue both give an empty string, so the client
			// cannot tell them apart.
			string res = "";
			if (ValidSession(sessionId))
			{
				Session session = this.GetSession(sessionId);
				session.LastGetNotification = DateTime.Now;
				if (session.notifications.Count > 0)
				{
					res = GxUtil.ToJson(session.notifications[0]);
					session.notifications.RemoveAt(0);
				}
			}
			return res;
		}

		/// <summary>
		/// Enqueue a notification in a session. The enqueued notification are handle with a FIFO policy
		/// </summary>
		public void Notify(string sessionId, string notificationType, string notificationObject, string notificationParameter, string notificationSource)
		{
			// Expiry is checked before enqueuing, so a session that stopped polling is removed
			// here and the notification is dropped.
			ValidateSession(sessionId);
			if (ValidSession(sessionId))
			{
				Session session = GetSession(sessionId);
				Notification notification = new Notification();
				notification.Type = notificationType;
				notification.Object = notificationObject;
				notification.Parameter = notificationParameter;
				notification.Source = notificationSource;
				session.notifications.Add(notification);
			}
		}

		/// <summary>
		/// Notify to all active sessions
		/// </summary>
		public void NotifyAll(string notificationType, string notificationObject, string notificationParameter, string notificationSource)
		{
			NotifyAllMain(notificationType, notificationObject, notificationParameter, notificationSource, "");
		}

		/// <summary>
		/// Notify to all active sessions except the one sent as a parameter receives the notification.
		/// </summary>
		public void NotifyAllButThis(string sessionId, string notificationType, string notificationObject, string notificationParameter, string notificationSource)
		{
			NotifyAllMain(notificationType, notificationObject, notificationParameter, notificationSource, sessionId);
		}

		private void NotifyAllMain(string notificationType, string notificationObject, string notificationParameter, string notificationSource, string excludedSession)
		{
			// The keys are copied first because Notify may remove expired sessions while the loop
			// runs.
			string[] sessions = m_validSessions.Keys.ToArray<string>();
			for (int i = 0; i < sessions.Length; i++)
			{
				// An empty excludedSession means no session is excluded.
				if ((sessions[i] != excludedSession) || (excludedSession == ""))
				{
					Session session = this.GetSession(sessions[i]);
					Notify(session.Id, notificationType, notificationObject, notificationParameter, notificationSource);
				}
			}
		}

		private void ValidateSession(string sessionId)
		{
			if (ValidSession(sessionId))
			{
				Session session = GetSession(sessionId);
				if (session != null)
				{
					TimeSpan span = DateTime.Now.Subtract(session.LastGetNotification);
					// For example, with Interval 1000 a session idle for more than 100000 ms is
					// removed.
					if (span.TotalMilliseconds > 100 * Interval)
					{
						m_validSessions.Remove(sessionId);
					}
				}
			}
		}

		private Session GetSession(string sessionId)

		{
			Session session = null;
			m_validSessions.TryGetValue(sessionId, out session);
			return session;
		}

		private bool ValidSession(string sessionId)
		{
			return m_validSessions.ContainsKey(sessionId);
		}

		/// <summary>
		/// In order to notify in real time the output service for each session in the threads (with associated sessions)
		/// a mechanism is implemented: each time any information is added in the output service the listener method
		/// is call to produce the notification.
		/// </summary>
		private class OutputTarget : IOutputTarget
		{

			/// <summary>
			/// Accumulates AddText fragments until the next line-producing call, which prefixes
			/// them to that line.
			/// </summary>
			private string textBuffer;
			private NotificationsService m_notificationsService;
			private const string NOTIFICATION_TYPE_MESSAGE = "OutputMessage";
			private const string NOTIFICATION_TYPE_WARNING = "OutputWarningMessage";
			private const string NOTIFICATION_TYPE_ERROR = "OutputErrorMessage";

			internal OutputTarget(NotificationsService srv)
			{
				m_notificationsService = srv;
			}

			public void StartSection(string sectionName)
			{
			}

			public void StartSection(string sectionId, string sectionName)
			{
			}

			public void StartSection(string sectionName, bool reuseSection)
			{
			}

			public void StartSection(string sectionId, string sectionName, bool reuseSection)
			{
			}

			public void EndSection(string sectionName, bool success)
			{
			}

			public void EndSection(string sectionId, string sectionName, bool success)
			{
			}

			public void Clear()
			{
			}

			public void Add(OutputError value)
			{
			}

			public void AddText(string value)
			{
				textBuffer += value;
			}

			public void AddLine(string value)
			{
				NotifyLine(NOTIFICATION_TYPE_MESSAGE, value);
			}

			public void AddWarningLine(string value)
			{
				NotifyLine(NOTIFICATION_TYPE_WARNING,value);
			}

			public void AddErrorLine(string value)
			{
				NotifyLine(NOTIFICATION_TYPE_ERROR, value);
			}

			public void AddAll(IOutputMessages output, bool textOnly)
			{
			}

			public void Show()
			{
			}

			/// <summary>
			/// Notify the output in the output service for a session, concatenating output enqueued with the \n senos.
			/// </summary>
			private void NotifyLine(string LineType, string value)
			{
				// Lines written on threads with no session are not sent, and any buffered text
				// stays for a later line.
				if (m_notificationsService.CurrentThreadSession != "")
				{
					string notification = textBuffer + value;
					m_notificationsService.Notify(m_notificationsService.CurrentThreadSession, LineType, "", notification, m_notificationsService.CurrentThreadSession);
					textBuffer = "";
				}
			}
		}
	}
}
