using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Jalnora.Udm.Framework
{
    /// <summary>
    /// Named values of a history entry beyond its key, date, operation and version.
    /// </summary>
    public class EntityHistoryAttributes : ISupportInitialize
    {
        private readonly Dictionary<string, object> m_Values = new Dictionary<string, object>();
        private int m_InitCount;

        /// <summary>
        /// Raised when a value is set outside BeginInit/EndInit, and once by the EndInit that ends an initialization.
        /// </summary>
        public event EventHandler Changed;

        public T GetValue<T>(string name)
        {
            return GetValue(name, default(T));
        }

        /// <summary>Returns defaultValue when no value was set under the name.</summary>
        public T GetValue<T>(string name, T defaultValue)
        {
            object value;
            return m_Values.TryGetValue(name, out value) ? (T)value : defaultValue;
        }

        public void SetValue<T>(string name, T value)
        {
            m_Values[name] = value;
            if (m_InitCount == 0)
                Changed?.Invoke(this, EventArgs.Empty);
        }

        public void BeginInit()
        {
            m_InitCount++;
        }

        public void EndInit()
        {
            if (m_InitCount > 0 && --m_InitCount == 0)
                Changed?.Invoke(this, EventArgs.Empty);
        }

        internal void CopyFrom(EntityHistoryAttributes other)
        {
            foreach (KeyValuePair<string, object> pair in other.m_Values)
                m_Values[pair.Key] = pair.Value;
        }
    }
}
