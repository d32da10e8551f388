/*
 * Holds the search trigger message setting and moves it to and from a pattern instance element of
 * type SearchTriggerMessages. The message starts as a built-in text together with a flag saying it
 * is still the default; loading reads that flag from the element and saving leaves a default
 * message out. Extra named properties set through SetPropertyValue are kept in their own
 * dictionary and written out with the message.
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
    public class SettingsSearchTriggerMessagesElement : IConversationalSettingsElement
    {
        protected string m_ElementName;
        /// <summary>
        /// Extra properties keyed by name; setting an existing name replaces its value.
        /// </summary>
        protected IDictionary<string, object> m_XProperties;

        private string m_Message;
        /// <summary>
        /// Tracks whether the message is still the built-in text; the Message setter clears it, and
        /// SaveTo leaves the message out while it is true.
        /// </summary>
        private Boolean m_IsMessageDefault;

        private ConversationalSettings m_Parent;

        private string m_InternalPath;

        public SettingsSearchTriggerMessagesElement()
        {
            Initialize();
        }

        /// <summary>
        /// Puts name, extra properties and message back to their defaults; LoadFrom runs it first
        /// so nothing from a previous load survives.
        /// </summary>
        public void Initialize()
        {
            m_ElementName = "<Unknown>";
            m_XProperties = new Dictionary<string, object>();

            m_Message = "Search &conversationalObject;";
            m_IsMessageDefault = true;
        }

        public ConversationalSettings Settings
        {
            // Read through the parent's interface implementation, so this element reports the same
            // settings root as its parent.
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
            // Assigning any value, including the default text, marks the message as explicitly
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
        /// Rejects any element whose type is not SearchTriggerMessages, then reads the element
        /// name, the message and whether the element still holds the message at its default.
        /// </summary>
        internal void LoadFrom(PatternInstanceElement element)
        {
            this.InternalPath = element.InternalPath;
            if (element == null)
                throw new ArgumentNullException("element");

            if (element.Type != "SearchTriggerMessages")
                throw new PatternInstanceException(String.Format("Objects of class '{0}' can only be loaded from elements of type '{1}'", GetType().FullName, "SearchTriggerMessages"));

            Initialize();

            m_ElementName = element.Name;
            m_Message = element.Attributes.GetPropertyValue<string>("message");
            m_IsMessageDefault = element.Attributes.IsPropertyDefault("message");

        }

        internal void SaveTo(PatternInstanceElement element)
        {

            if (element == null)
                throw new ArgumentNullException("element");

            if (element.Type != "SearchTriggerMessages")
                throw new PatternInstanceException(String.Format("Objects of class '{0}' can only be saved to elements of type '{1}'", GetType().FullName, "SearchTriggerMessages"));

            // Clearing the element first keeps stale attributes out; the serializing flag brackets
            // the writes and is reset afterwards.
            element.Initialize();
            element.Attributes.SilentSetPropertyValue("PatternInstanceElementIsSerializing", true);

            // Extra properties are written whenever their value is non-null; the default check
            // applies only to the message.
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
        /// Copies only the message, through the setter, so the clone's message is treated as
        /// explicitly set even if the source held the default; no parent is assigned.
        /// </summary>
        public SettingsSearchTriggerMessagesElement Clone()
        {
            SettingsSearchTriggerMessagesElement clone = new SettingsSearchTriggerMessagesElement();

            clone.Message = this.Message;

            return clone;
        }

        IConversationalSettingsElement IConversationalSettingsElement.Clone()
        {
            return Clone();
        }

        /// <summary>
        /// No children exist here: an empty path returns this element, and any other path throws
        /// with its first segment as the missing child name.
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
            return "Default Search Trigger Messages";
        }
    }

}
