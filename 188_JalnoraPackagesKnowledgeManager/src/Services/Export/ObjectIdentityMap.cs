/*
 * Two identity-map entries that are written as XML elements and later resolved back to model
 * objects. ObjectIdentityMap identifies an object by its Guid and looks it up in the supplied
 * object collection. TableCompositionIdentityMap identifies one by a list of key strings and
 * resolves through its PromptItem rather than the collection. Each class has a static
 * DeserializeFromXml that moves the reader forward to its own element name and rebuilds the entry
 * from that element's attributes and children.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services.KMW;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Common.Helpers.Kmw;
using Jalnora.Common.Helpers;
using Jalnora.Elderen.Common;
using Jalnora.Common;
using Jalnora.Udm.Framework;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Common.Diagnostics;
using Jalnora.Packages.KnowledgeManager.Services.ExportItems;

namespace Jalnora.Packages.KnowledgeManager.Services.Export
{
    [KmwElement(Name = KM_NAME)]
    internal sealed class ObjectIdentityMap : IdentityMapItem
    {
        public const string KM_NAME = "ObjectIdentity";
        /// <summary>
        /// The base receives the qualified name as a string, so the parent and name pair is stored
        /// as whatever QualifiedName.ToString produces.
        /// </summary>
        public ObjectIdentityMap(Guid guid, Guid type, QualifiedName name)
            : base(type, name.ToString())
        {
            Guid = guid;
        }

        [KmwElement]
        public override Guid Guid { get; set; }

        /// <summary>
        /// Returns null when no object collection is given. Otherwise the lookup uses the Guid
        /// alone, and the Type and Name held by the base take no part.
        /// </summary>
        public override KBObject Get(IKBModelObjects objects)
        {
            return objects?.Get(Guid);
        }

        public override EntityKey GetKey(IKBModelObjects objects)
        {
            return objects?.GetKey(Guid);
        }

        /// <summary>
        /// Reads nodes until the current one is named ObjectIdentity and takes Type, Name and
        /// parent from its attributes. It then steps into the Guid child and one node further to
        /// its text, which is parsed as the object Guid. Returns null when no Guid child is found.
        /// The Type attribute and the Guid text must both be valid Guid strings, or the Guid
        /// constructor throws.
        /// </summary>
        public static ObjectIdentityMap DeserializeFromXml(XmlReader reader)
        {
            ObjectIdentityMap map = null;
            while (reader.Name != KM_NAME)
            {
                reader.Read();
            }
            if (reader.Name == KM_NAME)
            {
                string type = reader.GetAttribute("Type");
                string name = reader.GetAttribute("Name");
                string parent = reader.GetAttribute("parent");
                // ReadToDescendant leaves the reader on the Guid element, and the extra Read moves
                // it to the element's text so that reader.Value is the Guid string.
                if (reader.ReadToDescendant("Guid") && reader.Read())
                {
                    map = new ObjectIdentityMap(new Guid(reader.Value), new Guid(type), new QualifiedName(parent, name));
                }
            }

            return map;
        }
    }

    [KmwElement(Name = KM_NAME)]
    internal sealed class TableCompositionIdentityMap : IdentityMapItem
    {
        public const string KM_NAME = "ObjectIdentityByTableComposition";

        readonly List<Key> m_Keys = new List<Key>();

        public TableCompositionIdentityMap(Guid type, string name)
            : base(type, name)
        {
        }

        public IList<Key> Keys
        {
            get { return m_Keys; }
        }

        public PromptReferenceExportItem PromptItem
        {
            get;
            set;
        }

        /// <summary>
        /// Builds the key from the attribute key type and the attribute name joined by a hyphen.
        /// For example, a key type that formats as X and the name CustomerId give X-CustomerId. A
        /// null attribute adds nothing.
        /// </summary>
        public void AddKey(Genexus.Common.Objects.Attribute att)
        {
            if (att != null)
                AddKey(string.Format("{0}-{1}", att.Key.Type, att.Name));
        }

        /// <summary>
        /// Null or empty keys are skipped, so Keys holds only non-empty strings. Duplicates are
        /// kept.
        /// </summary>
        public void AddKey(string key)
        {
            if (!string.IsNullOrEmpty(key))
                Keys.Add(new Key(key));
        }

        /// <summary>
        /// Serialized without its own wrapper element, so each entry appears as a bare Key element
        /// inside the KeyComposition collection.
        /// </summary>
        [KmwElement(UseElementRoot = false)]
        internal class Key
        {
            public Key(string key)
            {
                ObjectIdentity = key;
            }

            [KmwElement(Name = "Key")]
            public string ObjectIdentity
            {
                get;
                private set;
            }
        }

        [KmwCollection(CollectionName = "KeyComposition")]
        public IEnumerable<Key> KeyComposition
        {
            get { return Keys.AsEnumerable(); }
        }

        /// <summary>
        /// Once the ObjectIdentityByTableComposition element is found, the map is created even if
        /// it has no keys. After KeyComposition is reached, every later element named Key is read
        /// as a key until the reader runs out.
        /// </summary>
        public static TableCompositionIdentityMap DeserializeFromXml(XmlReader reader)
        {
            TableCompositionIdentityMap map = null;
            while (reader.Name != KM_NAME)
            {
                reader.Read();
            }
            if (reader.Name == KM_NAME)
            {
                string type = reader.GetAttribute("Type");
                string name = reader.GetAttribute("Name");
                map = new TableCompositionIdentityMap(new Guid(type), name);

                if (reader.ReadToDescendant("KeyComposition"))
                {
                    while (reader.Read())
                    {
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Key")
                        {
                            // ReadElementContentAsString consumes the whole Key element and leaves
                            // the reader on the node after it.
                            map.AddKey(reader.ReadElementContentAsString());
                        }
                    }
                }
            }

            return map;
        }

        /// <summary>
        /// Resolution ignores modelObjects and goes through PromptItem, which must be assigned
        /// before Get or GetKey is called.
        /// </summary>
        public override KBObject Get(IKBModelObjects modelObjects)
        {
            return PromptItem.Object;
        }

        public override EntityKey GetKey(IKBModelObjects modelObjects)
        {
            // GetKey returns null when the prompt item has no object.
            KBObject o = PromptItem.Object;
            return o != null ? o.Key : null;
        }
    }
}
