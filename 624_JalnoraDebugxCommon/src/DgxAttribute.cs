/*
 * Holds one named attribute value from a debugged program, tagged with an AttributeType kind. The
 * parameterless constructor leaves the name and value null and the kind at Numeric, the enum's
 * first member. MessageHelper.GetStep builds these with Character kind for field names that start
 * with GXD_.
 */
using System;

namespace Jalnora.Debugx.Common
{
    public class DgxAttribute
    {
        public enum AttributeType
        {
            Numeric,
            Character,
            Date,
            Binary,
        }

        string m_name;
        object m_value;
        AttributeType m_type;

        public DgxAttribute() { }

        public DgxAttribute(AttributeType type, string name, object value)
        {
            m_type = type;
            m_name = name;
            m_value = value;
        }
        public object Value
        {
            get { return m_value; }
            set { m_value = value; }
        }
        public AttributeType Type
        {
            get { return m_type; }
            set { m_type = value; }
        }

        public string Name
        {
            get { return m_name; }
            set { m_name = value; }
        }
    }
}
