/*
 * Stores an operation record as an entity: an integer Value kept as a property defined here, plus
 * a user and additional text that are serialized as attributes of a single "Operation" XML element
 * and encoded as UTF-8 bytes. Date lives only in a field and is not written by ToXml. The
 * OperationUser getter calls EnsureDeserialization first, so the stored data are loaded before the
 * user is returned.
 */
using System;
using System.Xml;
using System.IO;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Udm.Framework;
using Jalnora.Common.Properties;
using System.Runtime.InteropServices;
using Jalnora.Common.Helpers.Xml;
using System.ComponentModel;
using System.Text;


namespace Jalnora.Architecture.Common.Objects
{
    [Guid("00000000-0000-0000-0000-000000000012")]
    [KBEntityDescriptor("OperationEvent")]
    public class OperationEvent:Entity
    {
        DateTime m_DateTime;
        const string VALUE_PROPERTY = "Value";
        KBUser operationUser;
        string m_AdditionalInfo;

        public OperationEvent(KBModel model)
            : base(model, typeof(OperationEvent).GUID)
        {
        }

        public OperationEvent(KBModel model, string additionalInfo)
            : this(model, null, additionalInfo)
        {
        }

        public OperationEvent(KBModel model, PropertiesDefinition defs, string additionalInfo)
            : base(model, typeof(OperationEvent).GUID)
        {
            // Extra property definitions are optional; null adds none.
            if (defs != null)
            {
                this.AddDefinitions(defs);
            }

            this.AdditionalInfo = additionalInfo;
        }

        public KBUser OperationUser
        {
            get
            {
                EnsureDeserialization();
                return operationUser;
            }
            set
            {
                operationUser = value;
            }
        }

        protected override void ExtendObjectPropertyDefinition(PropertiesDefinition propDefinition)
        {
            // Defines the Value property, with a default of 0 and marked browsable, before the
            // base extension runs.
            PropDefinition def = new PropDefinition(VALUE_PROPERTY, typeof(int));
            def.DefaultValue = 0;
            def.Attributes = new Attribute[] { BrowsableAttribute.Yes };
            ((PropDefinitionCollection)propDefinition).Add(def);
            base.ExtendObjectPropertyDefinition(propDefinition);
        }

        public DateTime Date
        {
            get
            {
                return m_DateTime;
            }
            set
            {
                m_DateTime = value;
            }
        }

        public int Value
        {
            get
            {
                // The stored object is unboxed straight to int.
                return (int)this[VALUE_PROPERTY];
            }
            set
            {
                this[VALUE_PROPERTY] = value;
            }
        }

        public string AdditionalInfo
        {
            get 
            {
                return m_AdditionalInfo;
            }
            set
            {
                m_AdditionalInfo = value;
            }
        }

        protected override byte[] SerializeData()
        {
            using (StringWriter sw = new StringWriter())
            {
                // The XML writer is disposed before the StringWriter is read, so all output has
                // been written, for example <Operation UserId="5" AdditionalInfo="" />.
                using (XmlTextWriter writer = new XmlTextWriter(sw))
                {
                    XmlWriterHelper helper = new XmlWriterHelper(writer);
                    ToXml(helper);
                }
                return Encoding.UTF8.GetBytes(sw.ToString());
            }
        }

        protected override void DeserializeData(byte[] data)
        {
            XmlDocument doc = Jalnora.Common.Helpers.Convert.ToXmlDocument(data, this);
            if (doc != null)
            {
                // If the data holds no "Operation" root element, the user and additional info keep
                // their current values.
                XmlNode node = doc.SelectSingleNode("/Operation");
                if (node != null)
                {
                    FromXml(node);
                }
            }
        }

        private void ToXml(XmlWriterHelper writer)
        {
            writer.BeginNode("Operation");
            // A null user or null info is written as an empty attribute.
            writer.WriteAttribute("UserId", OperationUser != null ? OperationUser.Id.ToString() : string.Empty);
            writer.WriteAttribute("AdditionalInfo", this.AdditionalInfo != null ? this.AdditionalInfo : string.Empty);
            writer.EndNode();
        }

        private void FromXml(XmlNode infoNode)
        {
            XmlDocumentHelper helper = new XmlDocumentHelper(infoNode);
            int id;
            helper.ReadAttribute("UserId", out id);
            // The user is reloaded by id from the knowledge base that owns the model.
            OperationUser = (Model as KBModel).KB.LoadKBUser(id);

            string info = "";

            helper.ReadAttribute("AdditionalInfo", out info);
            AdditionalInfo = info;
        }
    }
}
