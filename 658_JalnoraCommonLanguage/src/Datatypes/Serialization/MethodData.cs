/*
 * Holds one method description that is read from or written to a "Rule" XML element: name, allowed
 * argument count range, return type, parameters, a condition type and a status. Every string
 * setter passes non-null values through StringCache.Get and keeps null as null.
 * MethodDataSerializer fills these properties through the setters after calling the parameterless
 * constructor. It reads and writes all seven of them.
 */
using System;
using System.Xml.Serialization;
using Jalnora.Common.Helpers.Cache;
using Jalnora.Architecture.Language;

namespace Jalnora.Common.Language.Datatypes.Serialization
{
    /// <summary>
    /// The root element name "Rule" is the same one MethodDataSerializer writes, and it is the only
    /// one CanDeserialize accepts.
    /// </summary>
    [XmlRoot("Rule"), Serializable()]
    public class MethodData
    {
        private string m_Name;
        private int m_MinCount;
        private int m_MaxCount;
        private string m_Return;
        private ParameterData[] m_Parameters;
        private int m_ConditionType;
        /// <summary>
        /// Stays Portable when a deserialized element has no &lt;Status&gt; child, because the
        /// reader only assigns Status when that child appears.
        /// </summary>
        private MemberStatus m_Status = MemberStatus.Portable;

        public MethodData() { }
        /// <summary>
        /// MaxCount is the parameter count. MinCount drops only trailing parameters whose Modifier
        /// is exactly "optional". For example, (a, b optional, c optional) gives MinCount 1 and
        /// MaxCount 3, while (a optional, b) gives 2 and 2 because the loop stops at the first
        /// non-optional parameter from the end.
        /// </summary>
        public MethodData(string name, params ParameterData[] parameters)
        {
            this.Name = name; 
            m_Parameters = parameters;
            m_MinCount = m_MaxCount = parameters.Length;
            while (m_MinCount > 0 && m_Parameters[m_MinCount - 1].Modifier == "optional")
                m_MinCount--;
        }

        public string Name
        {
            get { return m_Name; }
            set { m_Name = value != null ? StringCache.Get(value) : null; }
        }

        public int MinCount
        {
            get { return m_MinCount; }
            set { m_MinCount = value; }
        }

        public int MaxCount
        {
            get { return m_MaxCount; }
            set { m_MaxCount = value; }
        }

        public string Return
        {
            get { return m_Return; }
            set { m_Return = value != null ? StringCache.Get(value) : null; }
        }

        /// <summary>
        /// Serialized as &lt;Parameters&gt; holding &lt;Parameter&gt; items, which matches the
        /// names MethodDataSerializer compares against.
        /// </summary>
        [XmlArray(), XmlArrayItem(ElementName = "Parameter")]
        public ParameterData[] Parameters
        {
            get { return m_Parameters; }
            set { m_Parameters = value; }
        }

        public int ConditionType
        {
            get { return m_ConditionType; }
            set { m_ConditionType = value; }
        }

        public MemberStatus Status
        {
            get { return m_Status; }
            set { m_Status = value; }
        }
    }
}
