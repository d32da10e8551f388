// Written from its callers: every DiagramElement makes one (OwnerElement) and copies and serializes it with
// the element (Copy, SerializeToXml, GraphicalProperties); 627's Connector and Gateway tie it to a property
// of theirs (OwnerProperty, SilentSetPropertyValue("Text", …)); the designers read and set Text.
using System;
using System.Runtime.Serialization;

namespace Jalnora.Aldanix.Diagram
{
    /// <summary>
    /// The text label of a diagram element; it may show one of its owner's properties.
    /// </summary>
    [Serializable]
    public class DiagramElementLabel : GraphicalElement
    {
        private const string KEY_OWNER_PROPERTY = "LabelOwnerProperty";
        private const string PROP_TEXT = "Text";

        [NonSerialized]
        private DiagramElement m_OwnerElement;
        private string m_OwnerProperty;

        public DiagramElementLabel()
        {
            GraphicalProperties = new GraphicalProperties();
        }

        public DiagramElementLabel(SerializationInfo information, StreamingContext context)
            : base(information, context)
        {
            m_OwnerProperty = information.GetString(KEY_OWNER_PROPERTY);
        }

        /// <summary>
        /// The element this label belongs to.
        /// </summary>
        public DiagramElement OwnerElement
        {
            get { return m_OwnerElement; }
            set { m_OwnerElement = value; }
        }

        /// <summary>
        /// The owner's property the label shows, if any.
        /// </summary>
        public string OwnerProperty
        {
            get { return m_OwnerProperty; }
            set { m_OwnerProperty = value; }
        }

        /// <summary>
        /// The label's text; setting it also sets the owner's property the label shows.
        /// </summary>
        public string Text
        {
            get { return GetPropertyValue<string>(PROP_TEXT); }
            set
            {
                SetPropertyValue(PROP_TEXT, value);
                if (m_OwnerElement != null && !string.IsNullOrEmpty(m_OwnerProperty))
                    m_OwnerElement.SetPropertyValue(m_OwnerProperty, value);
            }
        }

        public override DiagramDocument Document
        {
            get { return m_OwnerElement == null ? null : m_OwnerElement.Document; }
        }

        public override PropertiesObjectEx Copy(CopyDictionary env)
        {
            DiagramElementLabel copy = (DiagramElementLabel)base.Copy(env);
            copy.m_OwnerProperty = m_OwnerProperty;
            return copy;
        }

        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue(KEY_OWNER_PROPERTY, m_OwnerProperty);
        }
    }
}
