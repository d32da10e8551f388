/*
 * A named modifier that holds string values added one at a time. A null constructor value adds
 * none, and the list is created on first use.
 */
using System;
using System.Collections.Generic;
using Jalnora.Architecture.Language.Datatypes.External;
using Jalnora.Architecture.Datatypes;

namespace Jalnora.Architecture.Language.Datatypes
{
    public class BasicModifierDefinition : IModifierDefinition, IBaseInfo
    {
        private List<string> m_Values;

        public BasicModifierDefinition(string name)
            : this(name, null)
        {
        }

        public BasicModifierDefinition(string name, string value)
        {
            this.Name = name;
            if (value != null)
                this.AddValue(value);
        }

        private List<string> Values
        {
            get
            {
                if (m_Values == null)
                    m_Values = new List<string>();
                return m_Values;
            }
        }

        /// <summary>
        /// ToArray copies, so the stored list cannot be changed through this view. With no values
        /// the array is empty.
        /// </summary>
        string[] IModifierDefinition.Values
        {
            get { return this.Values.ToArray(); }
        }

        #region IBaseInfo Members

        public string Name { get; set; }
        public string Namespace { get; set; }
        /// <summary>
        /// Name comes before Namespace: Name "list" with a null Namespace gives "list.".
        /// </summary>
        public virtual string FullName { get { return String.Format("{0}.{1}", Name, Namespace); } }

        #endregion

        public void AddValue(string value)
        {
            Values.Add(value);
        }
    }//BasicModifierDefinition
}
