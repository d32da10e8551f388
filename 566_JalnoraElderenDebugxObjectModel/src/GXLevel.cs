/*
 * Groups a numbered level with its attributes, keyed by attribute number, and its variables, keyed
 * by name.
 */
using System.Collections.Generic;

namespace Jalnora.Elderen.Debugx.ObjectModel
{
    public class GXLevel
    {
        private int m_number;
        /// <summary>
        /// Both tables start empty rather than null, but their setters accept any replacement,
        /// including null.
        /// </summary>
        private Dictionary<int, GXAttribute> m_attributes = new Dictionary<int, GXAttribute>();
        private Dictionary<string, GXVariable> m_variables = new Dictionary<string, GXVariable>();

        #region Propiedades
        public int Number
        {
            get { return m_number; }
            set { m_number = value; }
        }

        public Dictionary<int, GXAttribute> Attributes
        {
            get { return m_attributes; }
            set { m_attributes = value; }
        }

        public Dictionary<string, GXVariable> Variables
        {
            get { return m_variables; }
            set { m_variables = value; }
        } 
        #endregion
    }
}
