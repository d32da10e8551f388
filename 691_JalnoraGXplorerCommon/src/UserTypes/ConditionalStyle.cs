/*
 * Describes one conditional style rule as a serializable user type: an operator, one or two
 * comparison values and a style or class name. The operator setter accepts only seven codes and
 * otherwise falls back to EQ. A second value is kept only while the operator is IN, a rule
 * enforced by the operator setter and by both accessors of Value2. ToJSON writes the four fields
 * as object properties, and GetPropertyCaptions returns display labels in the same order.
 */
using System.Collections.Generic;
using GeneXus.Application;
using GeneXus.Utils;

namespace Jalnora.GXplorer.Common.UserTypes
{
    public class ConditionalStyle : GxUserType
    {
        private string m_operator;
        private string m_value1;
        private string m_value2;
        private string m_style;

        public ConditionalStyle()
        {
            m_operator = "EQ"; //default operator			
        }

        /// <summary>
        /// The context argument is ignored; like the parameterless constructor, this only sets the
        /// default operator.
        /// </summary>
        public ConditionalStyle(IGxContext context)
        {
            m_operator = "EQ"; //default operator
        }

        public string gxTpr_Operator
        {
            get
            {
                return m_operator;
            }

            set
            {
                // The match is exact, so null, "eq" or "BETWEEN" all leave the operator as EQ.
                if (value == "EQ" || value == "LT" || value == "GT" || value == "LE" || value == "GE" || value == "NE" || value == "IN")
                {
                    m_operator = value;
                }
                else
                {
                    m_operator = "EQ"; //default
                }
                // Leaving IN clears any stored second value: setting IN, then Value2 "5", then GT,
                // then IN again leaves Value2 null.
                if (m_operator != "IN")
                    m_value2 = null;
            }
        }

        public string gxTpr_Value1
        {
            get
            {
                return m_value1;
            }

            set
            {
                m_value1=value;
            }
        }
        public string gxTpr_Value2
        {
            get
            {
                if (this.gxTpr_Operator != "IN")
                    return null;
                else
                    return m_value2;
            }

            set
            {
                // Operator must be set to IN before Value2, otherwise the assigned value is
                // dropped.
                m_value2 = (this.gxTpr_Operator=="IN")? value:null;
            }
        }
        public string gxTpr_Style
        {
            get
            {
                return m_style;
            }

            set
            {
                m_style = value;
            }
        }

        public override void ToJSON()
        {
            base.AddObjectProperty("Operator", m_operator);
            base.AddObjectProperty("Value1", m_value1);
            base.AddObjectProperty("Value2", m_value2);
            base.AddObjectProperty("Style", m_style);
        }

        public static List<string> GetPropertyCaptions()
        {
            return new List<string>(new string[] {"Operator", "Value 1","Value 2", "Style/class name"});
        }

    }
}
