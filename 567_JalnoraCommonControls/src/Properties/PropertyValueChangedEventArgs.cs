/*
 * Carries the changed object and its values before and after a property change, all set once at
 * construction and exposed read-only.
 */
using System;

namespace Jalnora.Common.Controls.Properties
{
 public class PropertyValueChangedEventArgs :EventArgs
	{
		private object m_data;
		private object m_oldValue;
		private object m_newValue;
		/// <summary>
		/// Arguments are stored as given, with no null checks.
		/// </summary>
		public PropertyValueChangedEventArgs(object data,object oldValue,object newValue)
		{
			m_data = data;
			m_oldValue = oldValue;
			m_newValue = newValue;
		}
		public object ChangedObject
		{
			get{return m_data;}
		}
		public object OldValue
		{
			get{return m_oldValue;}
		}
		public object NewValue
		{
			get{return m_newValue;}
		}
	}
}
