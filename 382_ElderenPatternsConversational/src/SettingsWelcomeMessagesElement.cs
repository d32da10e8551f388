/*
 * Keeps the welcome message of a "WelcomeMessages" settings element, a flag telling whether it is
 * still the default text, and a dictionary of extra properties. LoadFrom takes the message and
 * flag from a PatternInstanceElement of that type. SaveTo writes the extra properties, then the
 * message only if it was set and is non-null, inside a silent serializing marker that is reset at
 * the end. Setting Message clears the default flag whatever the value.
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
	public class SettingsWelcomeMessagesElement: IConversationalSettingsElement
    {
        protected string m_ElementName;
        protected IDictionary<string, Object> m_XProperties;

        private string m_Message;
        private bool m_IsMessageDefault;

		public SettingsWelcomeMessagesElement()
		{
			Initialize();
		}
		
		/// <summary>
		/// Resets to the default greeting and a new, empty extra-property dictionary; LoadFrom
		/// relies on it to clear previous state.
		/// </summary>
		public void Initialize()
		{
			m_ElementName = "<Unknown>";
            m_XProperties = new Dictionary<string, object>();

			m_Message = "Hello! Welcome to your very own chatbot!";
			m_IsMessageDefault = true;
        }

		public ConversationalSettings Settings
		{
			// Delegates to the parent's Settings through the interface, so Parent must be
			// assigned.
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
            if (element.Type != "WelcomeMessages")
			{
                throw new PatternInstanceException(string.Format("Objects of class '{0}' can only be loaded from elements of type '{1}'",
					this.GetType().FullName, "WelcomeMessages"));
			}

			// After this reset, values come only from the element's attributes; earlier extra
			// properties are dropped.
			Initialize();

			m_ElementName = element.Name;

			m_Message = element.Attributes.GetPropertyValue<string>("message");
			m_IsMessageDefault = element.Attributes.IsPropertyDefault("message");
        }
        

        internal void SaveTo(PatternInstanceElement element)
		{
			if (element == null)
				throw new ArgumentNullException("element");
            if (element.Type != "WelcomeMessages")
			{
                throw new PatternInstanceException(string.Format("Objects of class '{0}' can only be saved to elements of type '{1}'",
					this.GetType().FullName, "WelcomeMessages"));
			}

			element.Initialize();

            // The marker is set before the writes and reset after them.
            element.Attributes.SilentSetPropertyValue("PatternInstanceElementIsSerializing", true);

			// arbitrary attributes
			foreach (KeyValuePair<string, object> entry in m_XProperties)
			{
				// Every non-null extra property is written, since its default flag is passed as
				// false.
				SaveAttribute(element, entry.Key, entry.Value, false);
			}

			// Example: a message never assigned and loaded as default is not written, leaving the
			// attribute absent.
			SaveAttribute(element, "message", m_Message, m_IsMessageDefault);

            // The path is refreshed from the target after writing.
            this.InternalPath = element.InternalPath;

            element.Attributes.SilentResetProperty("PatternInstanceElementIsSerializing");
        }

		private void SaveAttribute(PatternInstanceElement element, string attName, object attValue, bool isAttDefault)
		{
			if (!isAttDefault && attValue != null)
			{
                element.Attributes.SilentSetPropertyValue(attName, attValue);
            }
        }
        
		public SettingsWelcomeMessagesElement Clone()
		{
			// Only Message is copied, via the setter, so the copy is always flagged non-default.
			SettingsWelcomeMessagesElement clone = new SettingsWelcomeMessagesElement();
			clone.Message = Message;
			return clone;
		}
		IConversationalSettingsElement IConversationalSettingsElement.Clone()
		{
			return this.Clone();
		}

		internal object GetElement(List<string> path)
		{
			// Leaf element: an empty path returns it, and any other path throws an error naming
			// the first segment.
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
            return "Default Welcome Messages";
        }
        #endregion
    }
}
