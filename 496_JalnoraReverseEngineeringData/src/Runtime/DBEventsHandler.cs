/*
 * Sends progress, activity and error notifications to registered listeners through a single shared
 * instance. Listeners are added and removed through public methods. The start, stop, count, object
 * and error notifications are internal, and each one calls the matching listener method in the
 * order the listeners were added. A listener that throws ends the loop, so later listeners miss
 * that notification.
 */
using System;
using System.Collections;

namespace Jalnora.ReverseEngineering.Data.Runtime
{
	/// <summary>
	/// Manages all registered listeners individually.
	/// It is a Singleton class.
	/// </summary>
	public class DBEventsHandler
	{
		#region static methods and variables
		private static DBEventsHandler instance;
		#endregion

		#region instance variables
		private DBListenerCollection listeners;
		#endregion

		#region constructors
		private DBEventsHandler()
		{
			this.listeners = new DBListenerCollection();
		}
		#endregion

		#region static properties
		public static DBEventsHandler Instance
		{
			get 
			{
				// The instance is created on first access. RemoveAllListeners empties its list,
				// but the instance itself stays in place.
				if (instance == null)
					instance = new DBEventsHandler();
				return instance;
			}
		}
		#endregion

		#region instance methods
		public void AddListener(IDBListener listener)
		{
			this.listeners.Add(listener);
		}
		public void RemoveListener(IDBListener listener)
		{
			this.listeners.Remove(listener);
		}

		public void RemoveAllListeners()
		{
			this.listeners.Clear();
		}

		internal void StartListeners()
		{
			// Each broadcast enumerates the list. A listener that adds or removes listeners from
			// inside its callback changes the list during enumeration, and the loop throws.
			foreach (IDBListener _listener in this.listeners)
			{
				_listener.StartActivity();
			}
		}

		internal void StopListeners()
		{
			foreach (IDBListener _listener in this.listeners)
			{
				_listener.StopActivity();
			}
		}

		internal void NotifyObjectsQuantity(int objQty)
		{
			foreach (IDBListener _listener in this.listeners)
			{
				_listener.UpdateObjectsQuantity(objQty);
			}
		}

		internal void NotifyAboutObject(string message)
		{
			foreach (IDBListener _listener in this.listeners)
			{
				_listener.NotifyAboutObject(message);
			}
		}

		internal void SendError(string errorMessage)
		{
			foreach (IDBListener _listener in this.listeners)
			{
				_listener.HandleError(errorMessage);
			}
		}

		internal void SendError(string errorMessage, Exception innerException)
		{
			foreach (IDBListener _listener in this.listeners)
			{
				_listener.HandleError(errorMessage, innerException);
			}
		}
		#endregion
	}

	/// <summary>
	/// Typed wrapper over the list that CollectionBase provides. A listener added twice is stored
	/// twice and notified twice, and Remove deletes only its first occurrence.
	/// </summary>
	internal class DBListenerCollection : CollectionBase
	{
		#region constructors
		public DBListenerCollection(): base()
		{}
		#endregion

		#region public methods
		public void Add(IDBListener listener)
		{
			this.List.Add(listener);
		}
		public void Remove(IDBListener listener)
		{
			this.List.Remove(listener);
		}
		#endregion
		#region public properties
		public IDBListener this[int index]
		{
			get
			{
				return (IDBListener)this.List[index];
			}
			set
			{
				this.List[index] = value;
			}
		}
		#endregion	
	}
}
