/*
 * Pairs a value with a style or class name and a propagate flag in a serializable user type. The
 * three properties store and return their fields unchanged, with no checks. ToJSON writes them as
 * Value, Style and Propagate, and GetPropertyCaptions gives display labels in that same order. The
 * last label describes Propagate as applying the style to the entire row or column.
 */
using System.Collections.Generic;
using GeneXus.Application;
using GeneXus.Utils;

namespace Jalnora.GXplorer.Common.UserTypes
{
    public class ValueStyle : GxUserType
    {
        private string m_value;
        private string m_style;
        /// <summary>
        /// Stays false until set, since neither constructor assigns it.
        /// </summary>
        private bool m_propagate;


        public ValueStyle()
        {
        }

        /// <summary>
        /// The context argument is not used.
        /// </summary>
        public ValueStyle(IGxContext context)
        {
        }

        public string gxTpr_Value
        {
            get
            {
                return m_value;
            }

            set
            {
                m_value = value;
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

        public bool gxTpr_Propagate
        {
            get
            {
                return m_propagate;
            }

            set
            {
                m_propagate = value;
            }
        }

        public override void ToJSON()
        {
            base.AddObjectProperty("Value", m_value);
            base.AddObjectProperty("Style", m_style);
            base.AddObjectProperty("Propagate", m_propagate);
        }

        public static List<string> GetPropertyCaptions()
        {
            return new List<string>(new string[] { "Value", "Style/class name", "Apply to entire row/column" });
        }


    }
}
