/*
 * Holds the update trigger message setting and moves it to and from a pattern instance element of
 * type UpdateTriggerMessages. The message begins as a built-in text, with a flag marking it as the
 * default until it is assigned; LoadFrom takes that flag from the element and SaveTo writes the
 * message only when the flag is off. Extra named properties from SetPropertyValue are kept apart
 * and saved together with the message.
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
    public class SettingsUpdateTriggerMessagesElement : IConversationalSettingsElement
    {
        protected string m_ElementName;
        /// <summary>
        /// Extra properties by name; a repeated name overwrites the earlier value.
        /// </summary>
        protected IDictionary<string, object> m_XProperties;

        private string m_Message;
        /// <summary>
        /// Set while the message is the built-in text; the Message setter clears it, and SaveTo
        /// does not write the message while it holds.
        /// </summary>
        private Boolean m_IsMessageDefault;

        private ConversationalSettings m_Parent;

        private string m_InternalPath;

        public SettingsUpdateTriggerMessagesElement()
        {
            Initialize();
        }

        /// <summary>
        /// Restores name, extra properties and message to their defaults; LoadFrom calls it so
        /// earlier values do not remain.
        /// </summary>
        public void Initialize()
        {
            m_ElementName = "<Unknown>";
            m_XProperties = new Dictionary<string, object>();

            m_Message = "Update &conversationalObject;";
            m_IsMessageDefault = true;
        }

        public ConversationalSettings Settings
        {
            // Delegates to the parent through its interface, so this element shares the parent's
            // settings root.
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
            // Any assignment, even one equal to the default text, marks the message as explicitly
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
        /// Checks that the element is of type UpdateTriggerMessages, then reads its name, the
        /// message and whether the message is still at its default there.
        /// </summary>
        internal void LoadFrom(PatternInstanceElement element)
        {
            this.InternalPath = element.InternalPath;
            if (element == null)
                throw new ArgumentNullException("element");

            if (element.Type != "UpdateTriggerMessages")
                throw new PatternInstanceException(String.Format("Objects of class '{0}' can only be loaded from elements of type '{1}'", GetType().FullName, "UpdateTriggerMessages"));

            Initialize();

            m_ElementName = element.Name;
            m_Message = element.Attributes.GetPropertyValue<string>("message");
            m_IsMessageDefault = element.Attributes.IsPropertyDefault("message");

        }

        internal void SaveTo(PatternInstanceElement element)
        {

            if (element == null)
                throw new ArgumentNullException("element");

            if (element.Type != "UpdateTriggerMessages")
                throw new PatternInstanceException(String.Format("Objects of class '{0}' can only be saved to elements of type '{1}'", GetType().FullName, "UpdateTriggerMessages"));

            // The element is reset before writing so old attributes are dropped; the serializing
            // flag surrounds the writes and is reset at the end.
            element.Initialize();
            element.Attributes.SilentSetPropertyValue("PatternInstanceElementIsSerializing", true);

            // Extra properties are saved whenever their value is non-null; only the message goes
            // through the default check.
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
        /// Only the message is carried over, via the setter, so the clone treats its message as
        /// explicitly set even when the source had the default; the clone has no parent.
        /// </summary>
        public SettingsUpdateTriggerMessagesElement Clone()
        {
            SettingsUpdateTriggerMessagesElement clone = new SettingsUpdateTriggerMessagesElement();

            clone.Message = this.Message;

            return clone;
        }

        IConversationalSettingsElement IConversationalSettingsElement.Clone()
        {
            return Clone();
        }

        /// <summary>
        /// This element has no children: an empty path yields itself, and any other path throws
        /// naming its first segment as the child not found.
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
            return "Default Update Trigger Messages";
        }
    }

}
