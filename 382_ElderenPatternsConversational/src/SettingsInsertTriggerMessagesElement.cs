/*
 * Holds the message setting of an "InsertTriggerMessages" settings element, with a flag recording
 * whether the message is still its default, plus a dictionary of extra properties. LoadFrom reads
 * the message and its default flag from a PatternInstanceElement of that type. SaveTo writes the
 * extra properties and then the message, the latter only when it is non-default and non-null,
 * between setting and resetting a silent serializing marker. Assigning Message always clears the
 * default flag.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using Jalnora.Packages.Patterns;
using Jalnora.Common.Properties;
using Jalnora.Common.Helpers.Structure;
using Jalnora.Packages.Patterns.Objects;

namespace Elderen.Patterns.Conversational
{
	public class SettingsInsertTriggerMessagesElement: IConversationalSettingsElement
    {
        protected string m_ElementName;
        protected IDictionary<string, Object> m_XProperties;

        private string m_Message;
        private bool m_IsMessageDefault;

		public SettingsInsertTriggerMessagesElement()
		{
			Initialize();
		}
		
		/// <summary>
		/// Also used by LoadFrom to reset state. It replaces the extra-property dictionary, so
		/// earlier SetPropertyValue entries are lost.
		/// </summary>
		public void Initialize()
		{
			m_ElementName = "<Unknown>";
            m_XProperties = new Dictionary<string, object>();

			// The default text is kept verbatim; nothing in this class expands the token inside
			// it.
			m_Message = "Insert &conversationalObject;";
			m_IsMessageDefault = true;
        }

		public ConversationalSettings Settings
		{
			// Reads Settings from the parent through the settings-element interface, so Parent
			// must be set.
			get { return ((IConversationalSettingsElement)Parent).Settings; }
        }

		private ConversationalSettings m_Parent;
		public ConversationalSettings Parent
		{
			get { return m_Parent; }
			internal set { m_Parent = value; }
		}
		IConversationalSettingsElement IConversationalSettingsElement.Parent
		{
			get { return Parent; }
		}

		internal string ElementName
		{
			get	{ return m_ElementName; }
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
			set
			{
				m_Message = value;
				m_IsMessageDefault = false;
			}
		}
        private string m_InternalPath;
        public string InternalPath
        {
            get { return m_InternalPath; }
            internal set { m_InternalPath = value; }
        }

        #region Pattern Serialization

		internal void LoadFrom(PatternInstanceElement element)
		{
            InternalPath = element.InternalPath;

			if (element == null)
				throw new ArgumentNullException("element");
            if (element.Type != "InsertTriggerMessages")
			{
                throw new PatternInstanceException(string.Format("Objects of class '{0}' can only be loaded from elements of type '{1}'",
					this.GetType().FullName, "InsertTriggerMessages"));
			}

			Initialize();

			m_ElementName = element.Name;

			m_Message = element.Attributes.GetPropertyValue<string>("message");
			m_IsMessageDefault = element.Attributes.IsPropertyDefault("message");
        }
        

        internal void SaveTo(PatternInstanceElement element)
		{
			if (element == null)
				throw new ArgumentNullException("element");
            if (element.Type != "InsertTriggerMessages")
			{
                throw new PatternInstanceException(string.Format("Objects of class '{0}' can only be saved to elements of type '{1}'",
					this.GetType().FullName, "InsertTriggerMessages"));
			}

			element.Initialize();

            // The marker is set before any attribute is written and reset after the last one, so
            // it spans every write of this save.
            element.Attributes.SilentSetPropertyValue("PatternInstanceElementIsSerializing", true);

			// arbitrary attributes
			foreach (KeyValuePair<string, object> entry in m_XProperties)
			{
				// Extra properties are passed as non-default, so each non-null entry is written.
				SaveAttribute(element, entry.Key, entry.Value, false);
			}

			SaveAttribute(element, "message", m_Message, m_IsMessageDefault);

            this.InternalPath = element.InternalPath;

            element.Attributes.SilentResetProperty("PatternInstanceElementIsSerializing");
        }

		private void SaveAttribute(PatternInstanceElement element, string attName, object attValue, bool isAttDefault)
		{
			// A value is written only when it was explicitly set and is not null; a default
			// message leaves the attribute absent.
			if (!isAttDefault && attValue != null)
			{
                element.Attributes.SilentSetPropertyValue(attName, attValue);
            }
        }
        
		public SettingsInsertTriggerMessagesElement Clone()
		{
			// The copy gets only Message, via the setter, so its message is flagged non-default
			// even when this one was default.
			SettingsInsertTriggerMessagesElement clone = new SettingsInsertTriggerMessagesElement();
			clone.Message = Message;
			return clone;
		}
		IConversationalSettingsElement IConversationalSettingsElement.Clone()
		{
			return this.Clone();
		}

		internal object GetElement(List<string> path)
		{
			// No children: an empty path returns this element and any other path throws an error
			// naming its first segment.
			if (path.Count == 0)
				return this;

			string name = path[0];

			throw new PatternInstanceException(string.Format("Child '{0}' not found in '{1}'.",
				name, this.GetType()));
		}

        #endregion

        #region Object Overrides

        public override string ToString()
        {
            return "Default Insert Trigger Messages";
        }
        #endregion
    }
}
