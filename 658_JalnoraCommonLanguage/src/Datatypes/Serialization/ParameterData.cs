/*
 * Holds one parameter of a MethodData: name, type, value, modifier and an array of value ranges.
 * Every string setter passes non-null values through StringCache.Get and keeps null as null.
 * XValue maps to the element "Value", and ValueRange maps to a "Ranges" list of "ValueRange"
 * items, which are the names MethodDataSerializer reads and writes. MethodData's constructor reads
 * Modifier to count trailing parameters marked exactly "optional".
 */
using System;
using System.Xml.Serialization;
using Jalnora.Common.Helpers.Cache;
using Jalnora.Architecture.Language;

namespace Jalnora.Common.Language.Datatypes.Serialization
{
    [Serializable()]
    public class ParameterData
    {
        private string m_Name;
        private string m_Type;
        private string m_Value;
        private string m_Modifier;
        private ParameterValueRangeData[] m_ValueRange;

        public ParameterData() { }
        public ParameterData(string name, string type)
        {
            Name = name;
            Type = type;
        }

        /// <summary>
        /// Chains to the two-argument constructor, so Name and Type also go through StringCache.Get
        /// before Modifier is set.
        /// </summary>
        public ParameterData(string name, string type, string modifier)
            : this(name, type)
        {
            Modifier = modifier;
        }

        public string Name
        {
            get { return m_Name; }
            set { m_Name = value != null ? StringCache.Get(value) : null; }
        }

        public string Type
        {
            get { return m_Type; }
            set { m_Type = value != null ? StringCache.Get(value) : null; }
        }
        /// <summary>
        /// The element name differs from the property name, so XML written as &lt;Value&gt; fills
        /// XValue.
        /// </summary>
        [XmlElement(ElementName = "Value")]
        public string XValue
        {
            get { return m_Value; }
            set { m_Value = value != null ? StringCache.Get(value) : null; }
        }
        public string Modifier
        {
            get { return m_Modifier; }
            set { m_Modifier = value != null ? StringCache.Get(value) : null; }
        }

        [XmlArray(ElementName = "Ranges"), XmlArrayItem(ElementName = "ValueRange")]
        public ParameterValueRangeData[] ValueRange
        {
            get { return m_ValueRange; }
            set { m_ValueRange = value; }
        }
    }
}
