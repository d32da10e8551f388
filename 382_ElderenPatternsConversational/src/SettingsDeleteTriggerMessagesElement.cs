/*
 * Holds the delete trigger message setting and moves it to and from a pattern instance element of
 * type DeleteTriggerMessages. The message starts as a built-in text and remembers whether it is
 * still that default; LoadFrom and SaveTo keep this flag in step with the element, so a default
 * message is not written out. Extra named properties set through SetPropertyValue live in a
 * separate dictionary and are saved alongside the message.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Windows.Forms;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Packages.Patterns;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Udm.Framework;
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Elderen.Common;
using Jalnora.Common.Properties;
using Jalnora.Common.Framework;
using Jalnora.Common.Framework.Selection;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.Structure;
using Jalnora.Packages.Patterns.Engine;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Common.Diagnostics;
using Jalnora.Elderen.Common.Types;
using Jalnora.Common.Framework.Commands;
using System.ComponentModel.Design;

namespace Elderen.Patterns.Conversational
{
    public class SettingsDeleteTriggerMessagesElement : IConversationalSettingsElement
    {
        protected string m_ElementName;
        /// <summary>
        /// Extra properties by name; SetPropertyValue overwrites an existing entry with the same
        /// name instead of failing.
        /// </summary>
        protected IDictionary<string, object> m_XProperties;

        private string m_Message;
        /// <summary>
        /// True while the message is the built-in text; assigning Message clears it, and SaveTo
        /// skips the message while it is set.
        /// </summary>
        private Boolean m_IsMessageDefault;

        private ConversationalSettings m_Parent;

        private string m_InternalPath;

        public SettingsDeleteTriggerMessagesElement()
        {
            Initialize();
        }

        /// <summary>
        /// Resets name, extra properties and message to their defaults; LoadFrom calls it so values
        /// from an earlier load do not linger.
        /// </summary>
        public void Initialize()
        {
            m_ElementName = "<Unknown>";
            m_XProperties = new Dictionary<string, object>();

            m_Message = "Delete &conversationalObject;";
            m_IsMessageDefault = true;
        }

        public ConversationalSettings Settings
        {
            // Delegates to the parent through the interface, so the settings root is whatever the
            // parent reports.
            get { return ((IConversationalSettingsElement)Parent).Settings; }
        }

        public ConversationalSettings Parent
        {
            get
            {
                return m_Parent;
            }
            internal set
            {
                m_Parent = value;
            }
        }

        IConversationalSettingsElement IConversationalSettingsElement.Parent
        {
            get { return Parent; }
        }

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

        public string Message
        {
            get { return m_Message; }
            // Any assignment, even of the default text itself, marks the message as explicitly
            // set.
            set
            {
                m_Message = value;
                m_IsMessageDefault = false;

            }
        }

        public string InternalPath
        {
            get
            {
                return m_InternalPath;
            }
            internal set
            {
                m_InternalPath = value;
            }
        }

        /// <summary>
        /// After the type check, reads the element name, the message and whether the element still
        /// holds the message at its default.
        /// </summary>
        internal void LoadFrom(PatternInstanceElement element)
        {
            this.InternalPath = element.InternalPath;
            if (element == null)
                throw new ArgumentNullException("element");

            if (element.Type != "DeleteTriggerMessages")
                throw new PatternInstanceException(String.Format("Objects of class '{0}' can only be loaded from elements of type '{1}'", GetType().FullName, "DeleteTriggerMessages"));

            Initialize();

            m_ElementName = element.Name;
            m_Message = element.Attributes.GetPropertyValue<string>("message");
            m_IsMessageDefault = element.Attributes.IsPropertyDefault("message");

        }

        internal void SaveTo(PatternInstanceElement element)
        {

            if (element == null)
                throw new ArgumentNullException("element");

            if (element.Type != "DeleteTriggerMessages")
                throw new PatternInstanceException(String.Format("Objects of class '{0}' can only be saved to elements of type '{1}'", GetType().FullName, "DeleteTriggerMessages"));

            // The element is cleared first so attributes from an earlier save do not remain; the
            // serializing flag is set around the writes and reset at the end.
            element.Initialize();
            element.Attributes.SilentSetPropertyValue("PatternInstanceElementIsSerializing", true);

            // Extra properties are written whenever their value is non-null; only the message is
            // subject to the default check.
            foreach (KeyValuePair<string, object> xProp in m_XProperties)
                SaveAttribute(element, xProp.Key, xProp.Value, false);

            SaveAttribute(element, "message", m_Message, m_IsMessageDefault);
            this.InternalPath = element.InternalPath;
            element.Attributes.SilentResetProperty("PatternInstanceElementIsSerializing");
        }

        void SaveAttribute(PatternInstanceElement element, string attName, object attValue, bool isAttDefault)
        {
            if (!isAttDefault && attValue != null)
                element.Attributes.SilentSetPropertyValue(attName, attValue);
        }

        /// <summary>
        /// Only the message is copied, through the setter, so the clone's message counts as
        /// explicitly set even when the source held the default; the clone has no parent.
        /// </summary>
        public SettingsDeleteTriggerMessagesElement Clone()
        {
            SettingsDeleteTriggerMessagesElement clone = new SettingsDeleteTriggerMessagesElement();

            clone.Message = this.Message;

            return clone;
        }

        IConversationalSettingsElement IConversationalSettingsElement.Clone()
        {
            return Clone();
        }

        /// <summary>
        /// This element has no children: an empty path resolves to itself, and any other path
        /// throws naming its first segment as the missing child.
        /// </summary>
        internal object GetElement(List<string> path)
        {
            if (path.Count == 0)
                return this;

            string childName = path[0];

            throw new PatternInstanceException(String.Format("Child '{0}' not found in '{1}'.", childName, GetType()));
        }

        public override string ToString()
        {
            return "Default Delete Trigger Messages";
        }
    }

}
