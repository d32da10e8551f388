/*
 * Holds one named variable value from a debugged program, tagged with a VariableType kind. A
 * parameterless instance starts as Numeric with a null name and value. The vector, matrix and SDT
 * classes extend it, and GetStep stores plain fields as Character variables.
 */
using System;

namespace Jalnora.Debugx.Common
{
    public class DgxVariable
    {
        public enum VariableType
        {
            Numeric,
            Character,
            Date,
            Vector,
            Matrix,
            SDT,
        }

        string m_name;
        object m_value;
        VariableType m_type;

        public DgxVariable() { }

        public DgxVariable(VariableType type, string name, object value)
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
        public VariableType Type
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
