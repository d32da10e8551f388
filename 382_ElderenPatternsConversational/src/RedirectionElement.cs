/*
 * Models a redirection inside a variable element, as a condition and a target, each paired with a
 * flag recording whether it still holds its default value. LoadFrom reads both values and their
 * flags from a pattern element of type "Redirection". SaveTo clears such an element and writes
 * back the extended properties, then the two values, while the element is marked as serializing.
 * The owning conversational instance is reached through the parent.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Packages.Patterns;
using Jalnora.Packages.Patterns.Objects;

namespace Elderen.Patterns.Conversational
{
    public class RedirectionElement : IConversationalInstanceElement
    {
        #region Fields

        /// <summary>
        /// Starts as a placeholder in Initialize and takes the element's name in LoadFrom. SaveTo
        /// never writes it back.
        /// </summary>
        protected string m_ElementName;
        /// <summary>
        /// Extended properties added through SetPropertyValue. A later call with the same name
        /// overwrites the earlier value.
        /// </summary>
        protected IDictionary<string, object> m_XProperties;
        private string m_RedirectCondition;
        /// <summary>
        /// True while the condition still holds its initial or loaded default. SaveTo writes only
        /// values whose flag is false.
        /// </summary>
        private bool m_IsRedirectConditionDefault;
        private string m_RedirectTo;
        private bool m_IsRedirectToDefault;
        private VariableElement m_Parent;
        private string m_InternalPath;
        #endregion

        #region Constructor, Initializer

        public RedirectionElement()
        {
            Initialize();
        }

        /// <summary>
        /// Resets every field except Parent and InternalPath. LoadFrom calls it too, so a reload
        /// drops extended properties left over from an earlier load.
        /// </summary>
        public void Initialize()
        {
            m_ElementName = "<Unknown>";
            m_XProperties = new Dictionary<string, object>();
            m_RedirectCondition = "";
            m_IsRedirectConditionDefault = true;
            m_RedirectTo = null;
            m_IsRedirectToDefault = true;
        }
        #endregion

        #region Public properties

        /// <summary>
        /// Requires Parent to be set, because the instance is taken from it.
        /// </summary>
        public ConversationalInstance Instance { get { return ((IConversationalInstanceElement)Parent).Instance; } }

        public VariableElement Parent
        {
            get { return m_Parent; }
            internal set { m_Parent = value; }
        }

        IConversationalInstanceElement IConversationalInstanceElement.Parent { get { return Parent; } }

        internal string ElementName
        {
            get { return m_ElementName; }
        }

        public void SetPropertyValue(string name, object val)
        {
            m_XProperties[name] = val;
        }

        public bool TryGetPropertyValue(string name, out object val)
        {
            return m_XProperties.TryGetValue(name, out val);
        }

        public string RedirectCondition
        {
            get { return m_RedirectCondition; }
            // Any assignment clears the default flag, even one that sets the same value again, so
            // the value is written on the next save.
            set
            {
                m_RedirectCondition = value;
                m_IsRedirectConditionDefault = false;
            }
        }

        public string RedirectTo
        {
            get { return m_RedirectTo; }
            set
            {
                m_RedirectTo = value;
                m_IsRedirectToDefault = false;
            }
        }

        public string InternalPath {
            get => m_InternalPath;
            internal set => m_InternalPath = value;
        }

        #endregion

        #region Load-Save

        internal void LoadFrom(PatternInstanceElement element)
        {
            InternalPath = element.InternalPath;
            if (element == null)
            {
                throw new ArgumentNullException("element");
            }

            if (element.Type != "Redirection")
            {
                throw new PatternInstanceException(string.Format("Objects of class '{0}' can only be loaded from elements of type '{1}'", GetType().FullName, "Redirection"));
            }

            // Runs only after the type check has passed, then replaces each value and its flag
            // with what the element's property object reports.
            Initialize();
            m_ElementName = element.Name;
            m_RedirectCondition = ((PropertiesObject)element.Attributes).GetPropertyValue<string>("redirectCondition");
            m_IsRedirectConditionDefault = ((PropertiesObject)element.Attributes).IsPropertyDefault("redirectCondition");
            m_RedirectTo = ((PropertiesObject)element.Attributes).GetPropertyValue<string>("redirectTo");
            m_IsRedirectToDefault = ((PropertiesObject)element.Attributes).IsPropertyDefault("redirectTo");
        }

        internal void SaveTo(PatternInstanceElement element)
        {
            if (element == null)
            {
                throw new ArgumentNullException("element");
            }

            if (element.Type != "Redirection")
            {
                throw new PatternInstanceException(string.Format("Objects of class '{0}' can only be saved to elements of type '{1}'", GetType().FullName, "Redirection"));
            }

            // The target element is re-initialized and flagged as serializing while the writes
            // run. The flag is reset silently once they finish.
            element.Initialize();
            ((PropertiesObject)element.Attributes).SilentSetPropertyValue("PatternInstanceElementIsSerializing", true);

            //Save extended properties
            foreach (KeyValuePair<string, object> item in m_XProperties)
            {
                SaveAttribute(element, item.Key, item.Value, false);
            }

            // These run after the extended properties. A non-default condition or target therefore
            // overwrites an extended entry of the same name.
            SaveAttribute(element, "redirectCondition", m_RedirectCondition, m_IsRedirectConditionDefault);
            SaveAttribute(element, "redirectTo", m_RedirectTo, m_IsRedirectToDefault);

            InternalPath = element.InternalPath;

            ((PropertiesObject)element.Attributes).SilentResetProperty("PatternInstanceElementIsSerializing");

        }

        /// <summary>
        /// Skips default values and nulls. For example, after Initialize the target is null and
        /// default, so nothing is written for it, and a later load reports it as default.
        /// </summary>
        private void SaveAttribute(PatternInstanceElement element, string attName, object attValue, bool isAttDefault)
        {
            if (!isAttDefault && (attValue != null))
            {
                ((PropertiesObject)element.Attributes).SilentSetPropertyValue(attName, attValue);
            }
        }

        #endregion

        #region Clone

        /// <summary>
        /// Copies only the two redirect values, without the parent, name or extended properties.
        /// Because they are assigned through the setters, both values are marked as non-default on
        /// the copy.
        /// </summary>
        public RedirectionElement Clone()
        {
            var clone =
                new RedirectionElement
                {
                    RedirectCondition = RedirectCondition,
                    RedirectTo = RedirectTo
                };
            return clone;
        }

        IConversationalInstanceElement IConversationalInstanceElement.Clone()
        {
            return Clone();
        }

        #endregion

        #region Internal methods

        /// <summary>
        /// A redirection has no children. An empty path resolves to this element, and any other
        /// path throws, naming its first segment.
        /// </summary>
        internal object GetElement(List<string> path)
        {
            if (path.Count == 0) { return this; }

            // first element of the path.
            string element = path[0];

            throw new PatternInstanceException(string.Format("Child '{0}' not found in '{1}'.", element, GetType()));
        }


        #endregion

        #region Misc

        public override string ToString()
        {
            // A null target formats as an empty string, which gives "Redirection ()".
            return string.Format(System.Globalization.CultureInfo.CurrentCulture, "Redirection ({0})", RedirectTo);
        }

        #endregion


    }
}
