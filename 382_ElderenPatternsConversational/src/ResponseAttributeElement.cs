/*
 * Defines two leaf elements that sit under a ResponseAttributesElement in a conversational
 * instance. ResponseAttributeElement references a KB attribute with a description, and
 * ResponseVariableElement holds a plain name with a description. Each loads from and saves to a
 * PatternInstanceElement of its own Type and tracks per field whether the value is still default,
 * so only non-default values are written. Both reach their Instance through Parent, so members
 * that need the model only work once a parent is set. Neither has children: GetElement returns the
 * element for an empty path and throws otherwise.
 */
using Jalnora.Architecture.Common.Objects;
using System;
using System.Linq;
using System.Collections.Generic;
using System.Globalization;

namespace Elderen.Patterns.Conversational
{
    [System.Runtime.Serialization.DataContractAttribute]
    public class ResponseAttributeElement : IConversationalInstanceElement
    {
        protected string m_ElementName;
        protected IDictionary<string, object> m_XProperties;
        /// <summary>
        /// The resolved attribute object, filled lazily from the reference below; the reference is
        /// what gets saved.
        /// </summary>
        private Jalnora.Elderen.Common.Objects.Attribute m_Attribute;
        private KBObjectReference m_AttributeReference;
        private bool m_IsAttributeDefault;
        private String m_Description;
        private bool m_IsDescriptionDefault;
        private ResponseAttributesElement m_Parent;
        private string m_InternalPath;


        #region Internal DataContract members

        [System.Runtime.Serialization.DataMemberAttribute(Name = "Attribute")]
        public String InternalAttribute
        {
            get
            {
                // Loads the entity through the reference's EntityKey on every read. This needs
                // both a non-null reference and a Parent chain that leads to an Instance.
                string attname = ((Jalnora.Udm.Framework.Entity)KBObject.Get(this.Instance.Model, this.m_AttributeReference.EntityKey)).Name;

                return attname;
            }
            set
            {
                ((Jalnora.Udm.Framework.Entity)this.m_Attribute).Name = value;
            }
        }

        /// <summary>
        /// Reads and writes the field directly, leaving the default flag alone, unlike Description.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "Description")]
        public String InternalDescription
        {
            get
            {
                return this.m_Description;
            }
            set
            {
                this.m_Description = value;
            }
        }

        #endregion
        #region Constructors + Init

        public ResponseAttributeElement()
        {
            this.Initialize();
        }

        /// <summary>
        /// Setting the attribute through the property also builds its reference and marks the
        /// attribute as non-default.
        /// </summary>
        public ResponseAttributeElement(Jalnora.Elderen.Common.Objects.Attribute attribute)
        {
            this.Initialize();
            this.Attribute = attribute;
        }

        /// <summary>
        /// Clears both the cached object and the reference, and resets the description to "", with
        /// both fields marked default.
        /// </summary>
        public void Initialize()
        {
            m_ElementName = "<Unknown>";
            m_XProperties = new Dictionary<string, object>();

            this.m_Attribute = null;
            this.m_AttributeReference = null;
            this.m_IsAttributeDefault = true;
            this.m_Description = "";
            this.m_IsDescriptionDefault = true;
        }

        #endregion
        /// <summary>
        /// Reached through Parent, so reading this on an element without a parent throws a
        /// NullReferenceException.
        /// </summary>
        public ConversationalInstance Instance
        {
            get
            {
                return ((IConversationalInstanceElement)this.Parent).Instance;
            }
        }

        public ResponseAttributesElement Parent
        {
            get
            {
                return this.m_Parent;
            }
            internal set
            {
                this.m_Parent = value;
            }
        }


        IConversationalInstanceElement IConversationalInstanceElement.Parent
        {
            get
            {
                return this.Parent;
            }
        }

        internal string ElementName
        {
            get
            {
                return this.m_ElementName;
            }
        }


        public void SetPropertyValue(string name, object val)
        {
            this.m_XProperties[name] = val;
        }

        public Boolean TryGetPropertyValue(string name, out object val)
        {
            return this.m_XProperties.TryGetValue(name, out val);
        }


        /// <summary>
        /// The getter resolves the reference against the instance's model on first read and caches
        /// the result. If the referenced object is not an Attribute, the `as` cast yields null and
        /// the lookup is retried on the next read. The setter keeps the reference in step with the
        /// object, and null clears both.
        /// </summary>
        public Jalnora.Elderen.Common.Objects.Attribute Attribute
        {
            get
            {

                if (this.m_Attribute == null && this.m_AttributeReference != null)
                {
                    this.m_Attribute = this.m_AttributeReference.GetKBObject(this.Instance.Model) as Jalnora.Elderen.Common.Objects.Attribute;
                }

                return this.m_Attribute;
            }
            set
            {
                this.m_Attribute = value;
                this.m_AttributeReference = value != null ? new KBObjectReference(value) : null;
                this.m_IsAttributeDefault = false;
            }
        }

        /// <summary>
        /// Null when no attribute is set or the reference cannot be resolved to an Attribute.
        /// </summary>
        public String AttributeName
        {
            get
            {

                if (this.Attribute != null)
                {
                    return (this.Attribute as Jalnora.Udm.Framework.Entity).Name;
                }

                return null;
            }
        }

        /// <summary>
        /// Setting marks the description as non-default, so even an empty string is then saved.
        /// </summary>
        public String Description
        {
            get
            {

                return this.m_Description;
            }
            set
            {
                this.m_Description = value;
                this.m_IsDescriptionDefault = false;
            }
        }

        public String InternalPath
        {
            get
            {
                return this.m_InternalPath;
            }
            internal set
            {
                this.m_InternalPath = value;
            }
        }

        /// <summary>
        /// Throws unless the element's Type is "ResponseAttribute". Initialize drops any cached
        /// attribute object, so the loaded reference is resolved afresh on the next Attribute read.
        /// </summary>
        internal void LoadFrom(Jalnora.Packages.Patterns.Objects.PatternInstanceElement element)
        {
            this.InternalPath = element.InternalPath;
            if (element == null)
            {
                throw new ArgumentNullException("element");
            }

            if (element.Type != "ResponseAttribute")
            {
                throw new Jalnora.Packages.Patterns.PatternInstanceException(String.Format("Objects of class '{0}' can only be loaded from elements of type '{1}'", this.GetType().FullName, "ResponseAttribute"));
            }

            this.Initialize();
            this.m_ElementName = element.Name;

            // Only the reference is stored here; the Attribute getter turns it into an object
            // later, when an Instance is reachable.
            this.m_AttributeReference = element.Attributes.GetPropertyValue<Jalnora.Architecture.Common.Objects.KBObjectReference>("attributeReference");
            this.m_IsAttributeDefault = element.Attributes.IsPropertyDefault("attribute");
            this.m_Description = element.Attributes.GetPropertyValue<String>("description");
            this.m_IsDescriptionDefault = element.Attributes.IsPropertyDefault("description");


        }

        /// <summary>
        /// Throws on a wrong Type. Extra properties are written first, then attributeReference and
        /// description when they are non-default. The serializing marker is set for the duration of
        /// the writes and cleared at the end.
        /// </summary>
        internal void SaveTo(Jalnora.Packages.Patterns.Objects.PatternInstanceElement element)
        {
            if (element == null)
            {
                throw new ArgumentNullException("element");
            }

            if (element.Type != "ResponseAttribute")
            {
                throw new Jalnora.Packages.Patterns.PatternInstanceException(String.Format("Objects of class '{0}' can only be saved to elements of type '{1}'", this.GetType().FullName, "ResponseAttribute"));
            }

            element.Initialize();
            element.Attributes.SilentSetPropertyValue("PatternInstanceElementIsSerializing", true);

            foreach (KeyValuePair<string, object> keyVal in m_XProperties)
            {
                this.SaveAttribute(element, keyVal.Key, keyVal.Value, false);
            }

            this.SaveAttribute(element, "attributeReference", m_AttributeReference, this.m_IsAttributeDefault);

            this.SaveAttribute(element, "description", this.m_Description, this.m_IsDescriptionDefault);

            this.InternalPath = element.InternalPath;

            element.Attributes.SilentResetProperty("PatternInstanceElementIsSerializing");
        }

        /// <summary>
        /// Non-default, non-null values only; anything skipped here reads back as default on load.
        /// </summary>
        private void SaveAttribute(Jalnora.Packages.Patterns.Objects.PatternInstanceElement element, string attName, object attValue, bool isAttDefault)
        {
            if (!isAttDefault && attValue != null)
            {
                element.Attributes.SilentSetPropertyValue(attName, attValue);
            }
        }


        /// <summary>
        /// Copies through the setters, so both values become non-default in the clone. Reading
        /// Attribute on the source may resolve its reference and so needs the source's Parent. The
        /// clone shares the same attribute object and has no Parent until one is assigned.
        /// </summary>
        public ResponseAttributeElement Clone()
        {
            return new ResponseAttributeElement
            {
                Attribute = this.Attribute,
                Description = this.Description
            };
        }

        IConversationalInstanceElement IConversationalInstanceElement.Clone()
        {
            return this.Clone();
        }


        /// <summary>
        /// A leaf: an empty path returns this element, and any remaining segment throws.
        /// </summary>
        internal Object GetElement(List<string> path)
        {

            if (path.Count == 0)
            {
                return this;
            }

            string currentPath = path[0];
            throw new Jalnora.Packages.Patterns.PatternInstanceException(string.Format("Child '{0}' not found in '{1}'.", currentPath, GetType()));
        }


        /// <summary>
        /// Shows the attribute name; String.Format renders a null name as an empty string.
        /// </summary>
        public override string ToString()
        {
            return String.Format(CultureInfo.CurrentCulture, "{0}", this.AttributeName);
        }

    }

    /// <summary>
    /// Same layout as ResponseAttributeElement but keeps a plain name string instead of a KB
    /// reference, so loading, saving and cloning need no model lookup.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute]
    public class ResponseVariableElement : IConversationalInstanceElement
    {
        protected string m_ElementName;
        protected IDictionary<string, object> m_XProperties;
        private string m_Name;
        private bool m_IsNameDefault;
        private String m_Description;
        private bool m_IsDescriptionDefault;
        private ResponseAttributesElement m_Parent;
        private string m_InternalPath;


        #region Internal DataContract members

        /// <summary>
        /// Reads and writes the name directly without marking it non-default, unlike Name.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "Variable")]
        public String InternalVariable
        {
            get
            {

                return m_Name;
            }
            set
            {
                this.m_Name = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Name = "Description")]
        public String InternalDescription
        {
            get
            {
                return this.m_Description;
            }
            set
            {
                this.m_Description = value;
            }
        }

        #endregion
        #region Constructors + Init

        public ResponseVariableElement()
        {
            this.Initialize();
        }

        /// <summary>
        /// Setting the name through the property marks it non-default, so SaveTo will write it.
        /// </summary>
        public ResponseVariableElement(string name)
        {
            this.Initialize();
            this.Name = name;
        }

        /// <summary>
        /// Name and description both default to "" and are flagged as default.
        /// </summary>
        public void Initialize()
        {
            m_ElementName = "<Unknown>";
            m_XProperties = new Dictionary<string, object>();

            this.m_Name = "";
            this.m_IsNameDefault = true;
            this.m_Description = "";
            this.m_IsDescriptionDefault = true;
        }

        #endregion
        /// <summary>
        /// Reached through Parent; an element without a parent throws a NullReferenceException
        /// here.
        /// </summary>
        public ConversationalInstance Instance
        {
            get
            {
                return ((IConversationalInstanceElement)this.Parent).Instance;
            }
        }

        public ResponseAttributesElement Parent
        {
            get
            {
                return this.m_Parent;
            }
            internal set
            {
                this.m_Parent = value;
            }
        }


        IConversationalInstanceElement IConversationalInstanceElement.Parent
        {
            get
            {
                return this.Parent;
            }
        }

        internal string ElementName
        {
            get
            {
                return this.m_ElementName;
            }
        }


        public void SetPropertyValue(string name, object val)
        {
            this.m_XProperties[name] = val;
        }

        public Boolean TryGetPropertyValue(string name, out object val)
        {
            return this.m_XProperties.TryGetValue(name, out val);
        }


        /// <summary>
        /// Marks the name as non-default on any assignment, including "", so SaveTo then writes it
        /// explicitly.
        /// </summary>
        public String Name
        {
            get
            {

                return this.m_Name;
            }
            set
            {
                this.m_Name = value;
                this.m_IsNameDefault = false;
            }
        }

        public String Description
        {
            get
            {

                return this.m_Description;
            }
            set
            {
                this.m_Description = value;
                this.m_IsDescriptionDefault = false;
            }
        }

        public String InternalPath
        {
            get
            {
                return this.m_InternalPath;
            }
            internal set
            {
                this.m_InternalPath = value;
            }
        }

        /// <summary>
        /// Throws unless the element's Type is "ResponseVariable", then resets to defaults and
        /// reads name and description together with their default flags.
        /// </summary>
        internal void LoadFrom(Jalnora.Packages.Patterns.Objects.PatternInstanceElement element)
        {
            this.InternalPath = element.InternalPath;
            if (element == null)
            {
                throw new ArgumentNullException("element");
            }

            if (element.Type != "ResponseVariable")
            {
                throw new Jalnora.Packages.Patterns.PatternInstanceException(String.Format("Objects of class '{0}' can only be loaded from elements of type '{1}'", this.GetType().FullName, "ResponseVariable"));
            }

            this.Initialize();
            this.m_ElementName = element.Name;

            this.m_Name = element.Attributes.GetPropertyValue<String>("name");
            this.m_IsNameDefault = element.Attributes.IsPropertyDefault("name");
            this.m_Description = element.Attributes.GetPropertyValue<String>("description");
            this.m_IsDescriptionDefault = element.Attributes.IsPropertyDefault("description");


        }

        /// <summary>
        /// Throws on a wrong Type. It writes extra properties, then name and description when they
        /// are non-default, inside the set/reset of the serializing marker.
        /// </summary>
        internal void SaveTo(Jalnora.Packages.Patterns.Objects.PatternInstanceElement element)
        {
            if (element == null)
            {
                throw new ArgumentNullException("element");
            }

            if (element.Type != "ResponseVariable")
            {
                throw new Jalnora.Packages.Patterns.PatternInstanceException(String.Format("Objects of class '{0}' can only be saved to elements of type '{1}'", this.GetType().FullName, "ResponseVariable"));
            }

            element.Initialize();
            element.Attributes.SilentSetPropertyValue("PatternInstanceElementIsSerializing", true);

            foreach (KeyValuePair<string, object> keyVal in m_XProperties)
            {
                this.SaveAttribute(element, keyVal.Key, keyVal.Value, false);
            }

            this.SaveAttribute(element, "name", this.m_Name, this.m_IsNameDefault);
            this.SaveAttribute(element, "description", this.m_Description, this.m_IsDescriptionDefault);

            this.InternalPath = element.InternalPath;

            element.Attributes.SilentResetProperty("PatternInstanceElementIsSerializing");
        }

        private void SaveAttribute(Jalnora.Packages.Patterns.Objects.PatternInstanceElement element, string attName, object attValue, bool isAttDefault)
        {
            if (!isAttDefault && attValue != null)
            {
                element.Attributes.SilentSetPropertyValue(attName, attValue);
            }
        }


        /// <summary>
        /// The copy needs no Parent or model, but both fields end up marked non-default because
        /// they are assigned through the setters.
        /// </summary>
        public ResponseVariableElement Clone()
        {
            return new ResponseVariableElement
            {
                Name = this.Name,
                Description = this.Description
            };
        }

        IConversationalInstanceElement IConversationalInstanceElement.Clone()
        {
            return this.Clone();
        }


        /// <summary>
        /// A leaf: an empty path returns this element, and any further segment throws.
        /// </summary>
        internal Object GetElement(List<string> path)
        {

            if (path.Count == 0)
            {
                return this;
            }

            string currentPath = path[0];
            throw new Jalnora.Packages.Patterns.PatternInstanceException(string.Format("Child '{0}' not found in '{1}'.", currentPath, GetType()));
        }


        /// <summary>
        /// Shows the variable name, or an empty string when the name is null.
        /// </summary>
        public override string ToString()
        {
            return String.Format(CultureInfo.CurrentCulture, "{0}", this.Name);
        }

    }
}
