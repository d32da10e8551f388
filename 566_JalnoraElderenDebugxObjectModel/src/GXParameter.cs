/*
 * Describes one parameter by its position, its direction, and an attribute and a variable
 * reference.
 */
using System;

namespace Jalnora.Elderen.Debugx.ObjectModel
{
    public class GXParameter
    {
        private int m_order;
        #region Propiedades
        public int Order
        {
            get { return m_order; }
            set { m_order = value; }
        }

        public GXParameterDirection Direction
        {
            get { return m_direction; }
            set { m_direction = value; }
        } 

        /// <summary>
        /// Attribute and Variable are independent, and nothing here stops both or neither from
        /// being set.
        /// </summary>
        public GXAttribute Attribute
        {
            get { return m_attribute; }
            set { m_attribute = value; }
        }

        public GXVariable Variable
        {
            get { return m_variable; }
            set { m_variable = value; }
        }
        /// <summary>
        /// Left unset, the direction is In, because In is the enum's zero member.
        /// </summary>
        private GXParameterDirection m_direction; 
        private GXAttribute m_attribute;
        private GXVariable m_variable;

        public enum GXParameterDirection
        {
            In = 0,
            Out = 1,
            Inout = 2
        }

        #endregion
    }
}
