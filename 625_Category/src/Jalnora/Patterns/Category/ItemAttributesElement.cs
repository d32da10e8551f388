/*
 * Holds the ordered list of AttributeElement entries of a category instance and ties each added
 * entry to the owning CategoryInstance. Its ItemAdded handler sets the entry's Parent and throws
 * if the collection's own Parent is still unset, so the owner must assign Parent before adding;
 * CategoryInstance.Initialize does this. FindAttribute searches entries by their resolved
 * attribute.
 */
using System;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Collections;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Packages.Patterns;
using ObjAttribute = Jalnora.Elderen.Common.Objects.Attribute;

namespace Jalnora.Patterns.Category
{
    public class ItemAttributesElement : BaseCollection<AttributeElement>
    {
        protected string m_ElementName;

        // Intenationally not used
        protected IDictionary<string, object> m_XProperties;
        private CategoryInstance m_Parent;

        /// <summary>
        /// Internal, so only this assembly creates the collection; CategoryInstance does so in its
        /// Initialize.
        /// </summary>
        internal ItemAttributesElement()
        {
            Initialize();
        }

        private void Initialize()
        {
            m_ElementName = "<Unknown>";
            // Initialize runs only from the constructor, so the handler is attached once per
            // collection.
            ItemAdded += Collection_ItemAdded;
        }

        // Instance as category element
        internal string ElementName
        {
            get => m_ElementName;
            set { m_ElementName = value; }
        }

        // Get the cetegory instance where this CategoryInstanceElement belongs
        public CategoryInstance Parent
        {
            get => m_Parent;
            internal set { m_Parent = value; }
        }

        private void Collection_ItemAdded(object sender, CollectionItemEventArgs<AttributeElement> e)
        {
            if (Parent == null)
            {
                throw new PatternInstanceException("Parent of ItemAttributesElement must be set before adding elements.");
            }

            // The entry takes the collection's Parent, replacing any parent it had before.
            e.Data.Parent = Parent;
        }

        // Methods
        public AttributeElement FindAttribute(ObjAttribute attribute)
        {
            // Compares each entry's Attribute, cast to KBObject, with the argument; reading
            // Attribute may trigger its lazy lookup through Parent.
            return Find(delegate(AttributeElement itemAttributeItem)
            {
                return (KBObject) itemAttributeItem.Attribute == attribute;
            });
        }

        public override string ToString()
        {
            return "Item Attributes";
        }
    }
}
