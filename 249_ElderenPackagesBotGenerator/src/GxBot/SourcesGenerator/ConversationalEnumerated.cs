using System;
using System.Collections.Generic;

namespace Elderen.Packages.BotGenerator.GxBot.SourcesGenerator
{
    /// <summary>
    /// Conversational Enumerated
    /// </summary>
    internal class ConversationalEnumerated
    {
        /// <summary>
        /// The m_ enumerated name
        /// </summary>
        private string m_EnumeratedName;

        /// <summary>
        /// The m_ enumerated value
        /// </summary>
        private string m_EnumeratedValue;

        /// <summary>
        /// The m_ attribute
        /// </summary>
        private string m_Attribute;

        /// <summary>
        /// Initializes a new instance of the <see cref="ConversationalEnumerated"/> class.
        /// </summary>
        /// <param name="m_EnumeratedName">Name of the m_ enumerated.</param>
        /// <param name="m_EnumeratedValue">The m_ enumerated value.</param>
        /// <param name="m_Attribute">The m_ attribute.</param>
        public ConversationalEnumerated(string m_EnumeratedName, string m_EnumeratedValue, string m_Attribute)
        {
            this.m_EnumeratedName = m_EnumeratedName;
            this.m_EnumeratedValue = m_EnumeratedValue;
            this.m_Attribute = m_Attribute;
        }

        /// <summary>
        /// Gets the name of the enumerated.
        /// </summary>
        /// <value>
        /// The name of the enumerated.
        /// </value>
        public string EnumeratedName
        {
            get { return m_EnumeratedName; }
        }

        /// <summary>
        /// Gets the enumerated value.
        /// </summary>
        /// <value>
        /// The enumerated value.
        /// </value>
        public string EnumeratedValue
        {
            get
            {
                int value;
                // Values that parse as a 32-bit integer are emitted bare; all others are wrapped
                // in single quotes. For example, 3 stays 3 and "A" becomes 'A'. A value beyond the
                // Int32 range, such as 9999999999, is also quoted. Quotes inside the value are not
                // escaped.
                if (Int32.TryParse(m_EnumeratedValue, out value))
                {
                    return m_EnumeratedValue;
                }
                return "'" + m_EnumeratedValue + "'";
            }
        }

        /// <summary>
        /// Gets the attribute.
        /// </summary>
        /// <value>
        /// The attribute.
        /// </value>
        public string Attribute
        {
            get { return m_Attribute; }
        }

        /// <summary>
        /// Gets the get event.
        /// </summary>
        /// <value>
        /// The get event.
        /// </value>
        public string GetEvent
        {
            // This builds the event name by joining the attribute and the enumerated name and
            // upper-casing the result, for example "Status" and "Open" become "STATUSOPEN".
            get { return (m_Attribute + m_EnumeratedName).ToUpper(); }
        }

        /// <summary>
        /// Exists the specified list.
        /// </summary>
        /// <param name="list">The list.</param>
        /// <param name="exist">The exist.</param>
        /// <returns></returns>
        public bool Exist(List<ConversationalEnumerated> list, ConversationalEnumerated exist)
        {
            // The check matches on attribute only; the name and value are not compared, and the
            // exist argument is used instead of the instance it is called on.
            foreach (ConversationalEnumerated item in list)
            {
                if (item.Attribute.Equals(exist.Attribute))
                {
                    return true;
                }
            }
            return false;
        }
    }
}
