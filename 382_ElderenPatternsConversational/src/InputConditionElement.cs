/*
 * Holds one user-input condition (when, then, redirectTo), each field with a flag telling whether
 * it still holds its default, plus a free-form dictionary of extra properties. LoadFrom fills the
 * fields and flags from a PatternInstanceElement of type "InputCondition". SaveTo writes the extra
 * properties and then only the non-default, non-null fields, bracketed by a silent serializing
 * marker. Public setters clear the matching default flag, so any assignment, even of the default
 * value, makes that field persist on the next save. The element has no children, so path lookup
 * stops here.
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
	public class InputConditionElement: IConversationalInstanceElement
    {
        protected string m_ElementName;
        protected IDictionary<string, Object> m_XProperties;

        private string m_When;
        private bool m_IsWhenDefault;
        private string m_Then;
        private bool m_IsThenDefault;
        private string m_RedirectTo;
        private bool m_IsRedirectToDefault;

		public InputConditionElement()
		{
			Initialize();
		}
		
		/// <summary>
		/// Resets every field to its default and replaces the extra-property dictionary, so calling
		/// it after construction discards any values set earlier.
		/// </summary>
		public void Initialize()
		{
			m_ElementName = "<Unknown>";
            m_XProperties = new Dictionary<string, object>();

			m_When = "";
			m_IsWhenDefault = true;
			m_Then = "Redirect";
			m_IsThenDefault = true;
			m_RedirectTo = null;
			m_IsRedirectToDefault = true;
        }

		/// <summary>
		/// Resolves through the parent; reading it before Parent is set throws a
		/// NullReferenceException.
		/// </summary>
		public ConversationalInstance Instance
		{
			get { return Parent.Instance; }
        }

		private IConversationalInstanceElement m_Parent;
		public IConversationalInstanceElement Parent
		{
			get { return m_Parent; }
			internal set { m_Parent = value; }
		}
		IConversationalInstanceElement IConversationalInstanceElement.Parent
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

		public string When
		{
			get { return m_When; }
			set
			{
				m_When = value;
				m_IsWhenDefault = false;
			}
		}
		public string Then
		{
			get { return m_Then; }
			set
			{
				m_Then = value;
				m_IsThenDefault = false;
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
        private string m_InternalPath;
        public string InternalPath
        {
            get { return m_InternalPath; }
            internal set { m_InternalPath = value; }
        }

        /// <summary>
        /// Constants for the two Then values named here; Then itself is a plain string and is not
        /// checked against them.
        /// </summary>
        public static class ThenValue
        {
            public const string Redirect = "Redirect";
            public const string IsRequired = "Is Required";
        }


        #region Object Overrides

        public override string ToString()
        {
            return "User Input Condition";
        }
        #endregion
		#region Pattern Serialization

		internal void LoadFrom(PatternInstanceElement element)
		{
            InternalPath = element.InternalPath;

			if (element == null)
				throw new ArgumentNullException("element");
            if (element.Type != "InputCondition")
			{
                throw new PatternInstanceException(string.Format("Objects of class '{0}' can only be loaded from elements of type '{1}'",
					this.GetType().FullName, "InputCondition"));
			}

			// Initialize runs before the attributes are read, so the extra-property dictionary is
			// emptied on load and only the stored attributes refill the fields.
			Initialize();

			m_ElementName = element.Name;

			m_When = element.Attributes.GetPropertyValue<string>("when");
			m_IsWhenDefault = element.Attributes.IsPropertyDefault("when");
			m_Then = element.Attributes.GetPropertyValue<string>("then");
			m_IsThenDefault = element.Attributes.IsPropertyDefault("then");
			m_RedirectTo = element.Attributes.GetPropertyValue<string>("redirectTo");
			m_IsRedirectToDefault = element.Attributes.IsPropertyDefault("redirectTo");
        }


        internal void SaveTo(PatternInstanceElement element)
		{
			if (element == null)
				throw new ArgumentNullException("element");
            if (element.Type != "InputCondition")
			{
                throw new PatternInstanceException(string.Format("Objects of class '{0}' can only be saved to elements of type '{1}'",
					this.GetType().FullName, "InputCondition"));
			}

			element.Initialize();

            element.Attributes.SilentSetPropertyValue("PatternInstanceElementIsSerializing", true);

			// arbitrary attributes
			foreach (KeyValuePair<string, object> entry in m_XProperties)
			{
				// Extra properties go first with the default flag forced false, so any non-null
				// entry is written; a named field with the same key is written again afterwards.
				SaveAttribute(element, entry.Key, entry.Value, false);
			}

			SaveAttribute(element, "when", m_When, m_IsWhenDefault);
			SaveAttribute(element, "then", m_Then, m_IsThenDefault);
			SaveAttribute(element, "redirectTo", m_RedirectTo, m_IsRedirectToDefault);

            this.InternalPath = element.InternalPath;

            element.Attributes.SilentResetProperty("PatternInstanceElementIsSerializing");
        }

		private void SaveAttribute(PatternInstanceElement element, string attName, object attValue, bool isAttDefault)
		{
			// Skips a value when its flag says default or when it is null. For example, a
			// RedirectTo assigned null through the setter is non-default yet still not written.
			if (!isAttDefault && attValue != null)
			{
                element.Attributes.SilentSetPropertyValue(attName, attValue);
            }
        }
        
		public InputConditionElement Clone()
		{
			// The copy receives only the three condition fields, through the setters, so all three
			// are flagged non-default in the copy even if they were default here. Name, extra
			// properties, parent and path are not copied.
			InputConditionElement clone = new InputConditionElement();
			clone.When = When;
			clone.Then = Then;
			clone.RedirectTo = RedirectTo;
			return clone;
		}
		IConversationalInstanceElement IConversationalInstanceElement.Clone()
		{
			return this.Clone();
		}

		internal object GetElement(List<string> path)
		{
			// An empty path addresses this element. Any remaining segment, for example ["x"],
			// throws an error naming "x", because this element has no children.
			if (path.Count == 0)
				return this;

			string name = path[0];

			throw new PatternInstanceException(string.Format("Child '{0}' not found in '{1}'.",
				name, this.GetType()));
		}

        #endregion
    }
}
