/*
 * Holds three WebPanel choices named Selection, Transaction and View. Each is kept as a cached
 * object, a KBObjectReference, a cached name and a default flag. Only the references are
 * persisted: LoadFrom reads them from a PatternInstanceElement of type MasterPages. The object and
 * name getters then resolve them on first use through Settings.Model, which needs Parent to be
 * set. Setters keep object, reference and name in step and clear the default flag. SaveTo writes
 * the extension properties followed by each reference whose flag is false and that is not null.
 */
using System;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common;
using Jalnora.Common.Properties;
using Jalnora.Packages.Patterns;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Udm.Framework;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Architecture.UI.Framework.Helper;

namespace Jalnora.Patterns.WorkWith
{
    public class SettingsMasterPagesElement : IWorkWithSettingsElement
    {
        #region Private data

        protected string m_ElementName;
        protected IDictionary<string, object> m_XProperties;
        /// <summary>
        /// Each choice uses four fields: the loaded object, the persisted reference, the cached
        /// name and the default flag. Any of the first three may be null while the reference is
        /// set.
        /// </summary>
        private WebPanel m_Selection;
        private KBObjectReference m_SelectionReference;
        private string m_SelectionName;
        private bool m_IsSelectionDefault;
        private WebPanel m_Transaction;
        private KBObjectReference m_TransactionReference;
        private string m_TransactionName;
        private bool m_IsTransactionDefault;
        private WebPanel m_View;
        private KBObjectReference m_ViewReference;
        private string m_ViewName;
        private bool m_IsViewDefault;

        #endregion

        #region Constructor

        public SettingsMasterPagesElement()
        {
            Initialize();
        }

        /// <summary>
        /// Nulls every object, reference and name, so all getters return null until a setter or
        /// LoadFrom provides a reference.
        /// </summary>
        public void Initialize()
        {
            m_ElementName = "<Unknown>";
            m_XProperties = new Dictionary<string, object>();
            m_Selection = null;
            m_SelectionReference = null;
            m_SelectionName = null;
            m_IsSelectionDefault = true;
            m_Transaction = null;
            m_TransactionReference = null;
            m_TransactionName = null;
            m_IsTransactionDefault = true;
            m_View = null;
            m_ViewReference = null;
            m_ViewName = null;
            m_IsViewDefault = true;
        }

        #endregion

        #region Common public properties

        /// <summary>
        /// Reaches the model holder through Parent. The getters below use it only when they need to
        /// resolve a reference.
        /// </summary>
        public WorkWithSettings Settings
        {
            get { return ((IWorkWithSettingsElement)Parent).Settings; }
        }

        private WorkWithSettings m_Parent;
        public WorkWithSettings Parent
        {
            get { return m_Parent; }
            internal set { m_Parent = value; }
        }

        IWorkWithSettingsElement IWorkWithSettingsElement.Parent
        {
            get { return Parent; }
        }

        internal string ElementName
        {
            get { return m_ElementName; }
        }

        #endregion

        #region Extensions public methods

        /// <summary>
        /// Sets extended value.
        /// </summary>
        /// <param name="name">Extension name.</param>
        /// <param name="val">Extension value.</param>
        public void SetPropertyValue(string name, object val)
        {
            m_XProperties[name] = val;
        }

        /// <summary>
        /// Gets extended value.
        /// </summary>
        /// <param name="name">Extension name.</param>
        /// <param name="val">Extension value.</param>
        /// <returns>Indicates wheter property exists or not.</returns>
        public bool TryGetPropertyValue(string name, out object val)
        {
            return m_XProperties.TryGetValue(name, out val);
        }

        #endregion

        #region Element public properties

        /// <summary>
        /// Returns the cached panel if there is one. Otherwise it resolves the reference once and
        /// caches the result cast to WebPanel.
        /// </summary>
        public WebPanel Selection
        {
            get
            {
                if (m_Selection == null && m_SelectionReference != null)
                {
                    // Runs only while no object is cached and a reference exists. If resolution
                    // yields null, the lookup is repeated on later reads.
                    m_Selection = (WebPanel)m_SelectionReference.GetKBObject(Settings.Model);
                }
                return m_Selection;
            }
            set
            {
                m_Selection = value;
                // Assigning null clears reference and name too and still marks the choice
                // non-default. SaveTo then writes nothing for it because the reference is null.
                m_SelectionReference = value != null ? new KBObjectReference(value) : null;
                m_SelectionName = value != null ? value.Name : null;
                m_IsSelectionDefault = false;
            }
        }

        /// <summary>
        /// Prefers the name cached by the setter. Otherwise it asks the reference for the name
        /// without loading the panel, then caches the answer.
        /// </summary>
        public string SelectionName
        {
            get
            {
                if (m_SelectionName == null && m_SelectionReference != null)
                {
                    m_SelectionName = m_SelectionReference.GetName(Settings.Model);
                }
                return m_SelectionName;
            }
        }

        /// <summary>
        /// Same lazy resolve-and-cache scheme as Selection, applied to the Transaction reference.
        /// </summary>
        public WebPanel Transaction
        {
            get
            {
                if (m_Transaction == null && m_TransactionReference != null)
                {
                    m_Transaction = (WebPanel)m_TransactionReference.GetKBObject(Settings.Model);
                }
                return m_Transaction;
            }
            set
            {
                m_Transaction = value;
                m_TransactionReference = value != null ? new KBObjectReference(value) : null;
                m_TransactionName = value != null ? value.Name : null;
                m_IsTransactionDefault = false;
            }
        }

        public string TransactionName
        {
            get
            {
                if (m_TransactionName == null && m_TransactionReference != null)
                {
                    m_TransactionName = m_TransactionReference.GetName(Settings.Model);
                }
                return m_TransactionName;
            }
        }

        /// <summary>
        /// Same lazy resolve-and-cache scheme as Selection, applied to the View reference.
        /// </summary>
        public WebPanel View
        {
            get
            {
                if (m_View == null && m_ViewReference != null)
                {
                    m_View = (WebPanel)m_ViewReference.GetKBObject(Settings.Model);
                }
                return m_View;
            }
            set
            {
                m_View = value;
                m_ViewReference = value != null ? new KBObjectReference(value) : null;
                m_ViewName = value != null ? value.Name : null;
                m_IsViewDefault = false;
            }
        }

        public string ViewName
        {
            get
            {
                if (m_ViewName == null && m_ViewReference != null)
                {
                    m_ViewName = m_ViewReference.GetName(Settings.Model);
                }
                return m_ViewName;
            }
        }

        private string m_InternalPath;
        public string InternalPath
        {
            get { return m_InternalPath; }
            internal set { m_InternalPath = value; }
        }

        #endregion

        #region Serialization methods

        /// <summary>
        /// Reads only the three references and their default flags. Panels and names stay null
        /// until first accessed, so loading itself makes no model lookups.
        /// </summary>
        internal void LoadFrom(PatternInstanceElement element)
        {
            InternalPath = element.InternalPath;

            if (element == null)
            {
                throw new ArgumentNullException("element");
            }
            if (element.Type != "MasterPages")
            {
                throw new PatternInstanceException(String.Format ("Objects of class '{0}' can only be loaded from elements of type '{1}'", GetType().FullName, "MasterPages"));
            }

            Initialize();

            m_ElementName = element.Name;
            m_SelectionReference = element.Attributes.GetPropertyValue<KBObjectReference>("SelectionReference");
            m_IsSelectionDefault = element.Attributes.IsPropertyDefault("Selection");
            m_TransactionReference = element.Attributes.GetPropertyValue<KBObjectReference>("TransactionReference");
            m_IsTransactionDefault = element.Attributes.IsPropertyDefault("Transaction");
            m_ViewReference = element.Attributes.GetPropertyValue<KBObjectReference>("ViewReference");
            m_IsViewDefault = element.Attributes.IsPropertyDefault("View");
        }

        /// <summary>
        /// Resets the target and sets the serializing marker. It then writes the extensions and the
        /// non-default references, records InternalPath and clears the marker.
        /// </summary>
        internal void SaveTo(PatternInstanceElement element)
        {
            if (element == null)
            {
                throw new ArgumentNullException("element");
            }
            if (element.Type != "MasterPages")
            { 
                throw new PatternInstanceException(String.Format(
                    "Objects of class '{0}' can only be saved to elements of type '{1}'", GetType().FullName, "MasterPages"));
            }
            element.Initialize();
            element.Attributes.SilentSetPropertyValue("PatternInstanceElementIsSerializing", true);

            foreach (KeyValuePair<string, object> p in m_XProperties)
            {
                SaveAttribute(element, p.Key, p.Value, false);
            }

            // The references are what is stored. Cached panels and names are rebuilt from them
            // after a later load.
            SaveAttribute(element, "SelectionReference", m_SelectionReference, m_IsSelectionDefault);
            SaveAttribute(element, "TransactionReference", m_TransactionReference, m_IsTransactionDefault);
            SaveAttribute(element, "ViewReference", m_ViewReference, m_IsViewDefault);

            InternalPath = element.InternalPath;
            element.Attributes.SilentResetProperty("PatternInstanceElementIsSerializing");
        }

        private void SaveAttribute(PatternInstanceElement element, string attName,
            object attValue, bool isAttDefault)
        {
            if (!isAttDefault && attValue!=null)
            {
                element.Attributes.SilentSetPropertyValue(attName, attValue);
            }
        }
        #endregion

        #region Clone

        /// <summary>
        /// Reading the getters here resolves each panel through this instance's Settings.Model, so
        /// a source holding only references needs a Parent. The clone gets new references built
        /// from those panels, with all three flags false and no Parent.
        /// </summary>
        public SettingsMasterPagesElement Clone()
        {
            return new SettingsMasterPagesElement()
            {

                Selection = this.Selection, 

                Transaction = this.Transaction, 

                View = this.View, 

            };
        }

        IWorkWithSettingsElement IWorkWithSettingsElement.Clone()
        {
            return Clone();
        }

        #endregion

        /// <summary>
        /// No children exist below this element. An empty path returns it, and a non-empty one
        /// throws naming its first segment.
        /// </summary>
        internal object GetElement(List<string> path)
        {
            if (path.Count == 0)
            {
                return this;
            }

            string elementName = path[0];

            throw new PatternInstanceException(String.Format("Child '{0}' not found in '{1}'.", elementName, GetType()));
        }

        #region Misc

        public override string ToString()
        {
            // Fixed text equal to the element type required by LoadFrom and SaveTo.
            return "MasterPages";
        }

        #endregion
    }
}
