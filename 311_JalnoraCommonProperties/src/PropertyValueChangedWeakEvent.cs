using System;
using System.Reflection;

namespace Jalnora.Common.Properties
{
	/// <summary>
	/// Equivalent to WPF weak event to avoid memory leaks
	/// </summary>
	public class PropertyValueChangedWeakEvent
	{
		/// <summary>
		/// Subscribes a listener instance/method to the weak event
		/// </summary>
		/// <param name="notifier"></param>
		/// <param name="listener"></param>
		/// <returns></returns>
		public static ListenerDelegate Subscribe(INotifyPropertyValueChanged notifier, PropertyValueChangedHandler listener)
		{
			return new ListenerDelegate(notifier, listener);
		}

		/// <summary>
		/// Just to store the instance and method in memory
		/// </summary>
		public class ListenerDelegate
		{
			private readonly INotifyPropertyValueChanged m_Notifier;
			private readonly WeakReference m_ListenerInstance;
			private readonly MethodInfo m_ListenerMethod;

			internal ListenerDelegate(INotifyPropertyValueChanged notifier, PropertyValueChangedHandler listener)
			{
				if (notifier == null)
					throw new ArgumentNullException("notifier");
				if (listener == null)
					throw new ArgumentNullException("listener");

				// Only the target is held weakly, so the listener can be collected while still
				// subscribed; a static handler has a null target and is never called.
				m_ListenerInstance = new WeakReference(listener.Target);
				m_ListenerMethod = listener.Method;

				m_Notifier = notifier;
				// The notifier keeps this wrapper alive through the event, not the listener.
				m_Notifier.PropertyValueChanged += Notifier_PropertyValueChanged;
			}

			/// <summary>
			/// Unsubscribes the event
			/// </summary>
			public void Unsubscribe()
			{
				m_Notifier.PropertyValueChanged -= Notifier_PropertyValueChanged;
			}

			private void Notifier_PropertyValueChanged(object sender, PropertyValueChangedArgs args)
			{
				var instance = m_ListenerInstance.Target;
				// Once the listener is collected the wrapper detaches itself on the next event,
				// not before.
				if (instance != null)
					m_ListenerMethod.Invoke(instance, new object[] { sender, args });
				else
					Unsubscribe();
			}
		}
	}
}
