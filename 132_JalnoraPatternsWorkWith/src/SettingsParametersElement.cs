/*
 * Collection of SettingsParameterElement items owned by a SettingsSecurityElement. As each item is
 * added, the collection passes that owner on to the item as its Parent. It also carries an element
 * name and finds parameters by name.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Collections;
using Jalnora.Common;
using Jalnora.Packages.Patterns;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Udm.Framework;

namespace Jalnora.Patterns.WorkWith
{
    public class SettingsParametersElement : BaseCollection<SettingsParameterElement>
    {
        #region Private data
        protected string m_ElementName;
        protected IDictionary<string, object> m_XProperties;

        private SettingsSecurityElement m_Parent;
        #endregion

        #region Constructor

        internal SettingsParametersElement()
        {
            Initialize();
        }

        /// <summary>
        /// Called only from the constructor, so the ItemAdded handler is attached once per
        /// collection.
        /// </summary>
        private void Initialize()
        {
            m_ElementName = "<Unknown>";
            this.ItemAdded += new EventHandler<CollectionItemEventArgs<SettingsParameterElement>>(Collection_ItemAdded);
        }

        #endregion

        #region Common public properties

        internal string ElementName
        {
            get { return m_ElementName; }
            set { m_ElementName = value; }
        }

        public SettingsSecurityElement Parent
        {
            get { return m_Parent; }
            internal set { m_Parent = value; }
        }

        #endregion

        #region Events

        /// <summary>
        /// Adding an item before Parent is set throws. Each item's Parent is set to the owning
        /// security element, not to this collection.
        /// </summary>
        private void Collection_ItemAdded(object sender, CollectionItemEventArgs<SettingsParameterElement> e)
        {
            if (Parent == null)
            {
                throw new PatternInstanceException("Parent of SettingsParametersElement must be set before adding elements.");
            }
            e.Data.Parent = Parent;
        }
        #endregion

        #region Element public properties

        /// <summary>
        /// Matches names with ==, which compares strings ordinally and case-sensitively, and
        /// returns the first matching parameter.
        /// </summary>
        public SettingsParameterElement FindParameter(string name)
        {
            return this.Find(delegate(SettingsParameterElement parameterItem)
            {
                return parameterItem.Name == name;
            });
        }
        #endregion

        #region Misc

        public override string ToString()
        {
            return "Parameters";
        }
        #endregion


    }
}
