// Stand-in for Infragistics.Shared.ResourceCustomizer (Infragistics4.Shared.dll): strings an application puts in place
// of a control's own, by name.
using System.Collections.Generic;

namespace Infragistics.Shared
{
    public class ResourceCustomizer
    {
        readonly Dictionary<string, string> m_Strings = new Dictionary<string, string>();

        public void SetCustomizedString(string name, string value) { m_Strings[name] = value; }

        /// <summary>The string put in place of the named one, or null when there is none.</summary>
        public string GetCustomizedString(string name)
        {
            string value;
            return m_Strings.TryGetValue(name, out value) ? value : null;
        }

        public void ResetCustomizedString(string name) { m_Strings.Remove(name); }
    }
}
