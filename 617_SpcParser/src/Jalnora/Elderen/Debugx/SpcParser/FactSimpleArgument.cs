/*
 * Leaf argument holding raw text; ToString returns it unchanged, including any single quotes
 * Parser.Parse kept.
 */
using System.Xml;

namespace Jalnora.Elderen.Debugx.SpcParser
{
    public class FactSimpleArgument : FactArgument
    {
        #region Ctor

        public FactSimpleArgument()
        {
        }

        public FactSimpleArgument(string value)
        {
            m_value = value;
        }

        #endregion

        #region Props

        private string m_value;
        public string Value
        {
            get { return m_value; }
            set { m_value = value; }
        }

        #endregion

        public override string ToString()
        {
            return m_value;
        }

        /// <summary>
        /// Writes &lt;name&gt;value&lt;/name&gt;, e.g. &lt;Arg0&gt;x&lt;/Arg0&gt;.
        /// </summary>
        public override void ToXml(XmlWriter w, string name)
        {
            w.WriteElementString(name, Value);
        }
    }
}
