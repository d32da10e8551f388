using System.Collections.Generic;

namespace Jalnora.Elderen.WebIdeProxy
{
    /// <summary>
    /// Named object values of a session, guarded by a lock since the session's requests and its
    /// import and export threads reach them at once.
    /// </summary>
    public class GxContextProperties
    {
        private readonly Dictionary<string, object> m_values = new Dictionary<string, object>();

        public void SetPropertyO(string name, object value)
        {
            lock (m_values)
                m_values[name] = value;
        }

        public bool ContainsO(string name)
        {
            lock (m_values)
                return m_values.ContainsKey(name);
        }

        public void ResetPropertyO(string name)
        {
            lock (m_values)
                m_values.Remove(name);
        }
    }
}
