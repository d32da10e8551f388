/*
 * Base for diagram nodes that stand for a knowledge base object, adding a reference to that object
 * on top of Node's id, bounds and expanded state. On import it converts the KBObjectReference
 * attribute with the type's registered TypeConverter and passes every other attribute to Node. A
 * node is accepted only when it ends up with a reference whose entity key has a nonzero id.
 */
using System;
using Jalnora.Common.Helpers.Kmw;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Services;
using System.Xml;
using System.ComponentModel;

namespace Jalnora.Elderen.Common.Parts.Diagram
{
    [Serializable]
    [KmwElement]
    public abstract class KBObjectNode : Node
    {
        public KBObjectNode()
            : base()
        { 
        }

        public KBObjectNode(Guid id)
            : base(id)
        { 
        }

        KBObjectReference objectReference;

        [KmwElement(Type = KmwElementType.Attribute)]
        public KBObjectReference KBObjectReference
        {
            get { return objectReference; }
            set { objectReference = value; }
        }

        internal override bool KmwImport(KBModel model, IReferenceResolver resolver, string propertyName, string propertyValue)
        {
            if (propertyName == "KBObjectReference")
            {
				TypeDescriptorContext context = new TypeDescriptorContext(null, model);
                TypeConverter converter = TypeDescriptor.GetConverter(typeof(KBObjectReference));
                // Fails the import rather than throwing when no converter exists, or when the
                // converter cannot convert from a KMString in a context that carries the model.
                if ((converter == null) || (!converter.CanConvertFrom(context, typeof(KMString))))
                    return false;
				KMString value = new KMString(propertyValue);
                // If the converter returns something other than a KBObjectReference, the as-cast
                // stores null, and the XmlNode overload then rejects the node.
                this.KBObjectReference = converter.ConvertFrom(context, System.Globalization.CultureInfo.InvariantCulture, value) as KBObjectReference;
                return true;
            }

            return base.KmwImport(model, resolver, propertyName, propertyValue);
        }

        internal override bool KmwImport(KBModel model, IReferenceResolver resolver, XmlNode xmlNode)
        {
            if (!base.KmwImport(model, resolver, xmlNode))
                return false;

            // Runs after base attribute parsing. A node with no reference, or with entity key id
            // 0, returns false, and Layer then drops it.
            return ((this.KBObjectReference != null) && (this.KBObjectReference.EntityKey != null) && (this.KBObjectReference.EntityKey.Id != 0));
        }
    }
}
