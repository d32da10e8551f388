/*
 * Describes a collection whose item type is given at construction, within a knowledge base model.
 * Its name is built as "Collection<item name>". Id, Type, Length, Decimals and Signed are read
 * from the item's typed object when that object is an ITypedObject, and fall back to zero, NONE or
 * false otherwise. The setters of these properties discard the value. Members are not defined here
 * but come from the model's data type provider. Business component items use the
 * "BusinessComponentCollection" entry, and any other item type uses the entry named after it.
 * Members carrying the "sys_type" modifier are wrapped so they are tied to this collection and its
 * item type.
 */
using System;
using System.Collections.Generic;
using Jalnora.Architecture.Datatypes;
using Jalnora.Architecture.Language.Datatypes.External;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Elderen.Common.Types
{
    class CollectionTypeInfo : IClassDefinition, ICollectionInfo, IModelable, ITypedObject
    {
        private readonly ITypedObjectInfo m_Datatype;
        private readonly KBModel m_Model;

        public CollectionTypeInfo(KBModel model, ITypedObjectInfo childdatatype)
        {
            m_Model = model;
            m_Datatype = childdatatype;
        }
        #region IClassDefinition Members
        public string Name
        {
            get
            {
                // For an item type named "Customer" this gives "Collection<Customer>".
                return string.Format("Collection<{0}>", ItemType.Name);
            }
        }

        public string Namespace
        {
            get
            {
                return null;
            }
        }

        public string FullName
        {
            get
            {
                return null;
            }
        }

        public bool IsBasicType
        {
            get
            {
                return false;
            }
        }

        public bool IsPublic
        {
            get
            {
                return false;
            }
        }

        public string TypeId
        {
            get
            {
                return null;
            }
        }

        /// <summary>
        /// Returns true on the first member produced, so the lazy enumeration stops early and the
        /// remaining members are never built.
        /// </summary>
        public bool HasInfo(PEMType type, PEMModifier modifier)
        {
            foreach (IMemberInfo pem in GetPEMsByType(type, modifier))
                return true;
            return false;
        }

        public IEnumerable<IMemberInfo> GetPEMs()
        {
            // Asks for every member kind with no modifier, which through the next overload also
            // adds PEMFlags.IncludeContainedInDatatype.
            foreach (IMemberInfo pem in GetPEMsByType(PEMType.Undefined, PEMModifier.None))
                yield return pem;
        }

        public IEnumerable<IMemberInfo> GetPEMsByType(PEMType type, PEMModifier modifier)
        {
            return GetPEMsByType(type, modifier, PEMFlags.IncludeContainedInDatatype);
        }

        public IEnumerable<IMemberInfo> GetPEMsByType(PEMType type, PEMModifier modifier, PEMFlags flags)
        {
            ITypedObjectInfo dt = null;
            // Type mirrors the item's typed object, so a business component item type makes this
            // branch pick the shared business component collection definition.
            if (Type == eDBType.GX_BUSCOMP)
            {
                dt = DataTypeProvider.GetProvider(m_Model).GetCollectionTypeInfo("BusinessComponentCollection");
            }
            else
            {
                dt = DataTypeProvider.GetProvider(m_Model).GetCollectionTypeInfo(ItemType.Name);
            }
            // When the provider has no collection entry for the name, the result is an empty
            // sequence rather than null.
            if (dt != null)
            {
                foreach (IMemberInfo member in GetMember(dt.GetPEMsByType(type, modifier, flags)))
                {
                    yield return member;
                }
            }
        }

        private IEnumerable<IMemberInfo> GetMember(IEnumerable<IMemberInfo> memberEnumerator)
        {
            // A null member sequence yields nothing.
            if (memberEnumerator != null)
            {
                foreach (IMemberInfo pem in memberEnumerator)
                {
                    IMemberInfo wrappedPem = pem;
                    if (pem is IMemberDefinition)
                    {
                        IMemberDefinition pemDef = (IMemberDefinition)pem;
                        // Members with the "sys_type" modifier are wrapped with the model's KB,
                        // this collection and the item type. All other members pass through
                        // unchanged.
                        if (pemDef.HasModifier("sys_type"))
                        {
                            wrappedPem = new SystemDefinitionWrapper(m_Model.KB, this, pemDef, m_Datatype);
                        }
                    }
                    yield return wrappedPem;
                }
            }
        }

        public object TypedObject
        {
            get { return null; }
        }

        public IEnumerable<IModifierDefinition> Modifiers
        {
            get { yield break; }
        }
        #endregion

        #region ITypedObjectInfo Members

        public ITypedObjectInfo ItemType
        {
            get { return m_Datatype; }
        }
        #endregion

        #region ITypedObject Members

        public int Id
        {
            get
            {
                // Each of these forwarding properties checks the item's TypedObject at every read,
                // so the answer follows whatever object the item type currently returns.
                if (ItemType.TypedObject is ITypedObject)
                {
                    return (ItemType.TypedObject as ITypedObject).Id;
                }
                return 0;
            }
        }

        public eDBType Type
        {
            get
            {
                if (ItemType.TypedObject is ITypedObject)
                {
                    return (ItemType.TypedObject as ITypedObject).Type;
                }
                return eDBType.NONE;
            }
            // Writes are ignored; Type always reflects the item type.
            set { }
        }

        public int Length
        {
            get
            {
                if (ItemType.TypedObject is ITypedObject)
                {
                    return (ItemType.TypedObject as ITypedObject).Length;
                }
                return 0;
            }
            set { }
        }

        public int Decimals
        {
            get
            {
                if (ItemType.TypedObject is ITypedObject)
                {
                    return (ItemType.TypedObject as ITypedObject).Decimals;
                }
                return 0;
            }
            set { }
        }

        public bool Signed
        {
            get
            {
                if (ItemType.TypedObject is ITypedObject)
                {
                    return (ItemType.TypedObject as ITypedObject).Signed;
                }

                return false;
            }
            set { }
        }

        public bool IsCollection
        {
            // Always true, and the setter ignores assignments.
            get { return true; }
            set { }
        }
        /// <summary>
        /// The explicit INamedObject name returns the computed collection name, and assigning to it
        /// has no effect.
        /// </summary>
        string INamedObject.Name
        {
            get { return this.Name; }
            set { }
        }

        #endregion

        #region IModelable Members

        public KBModel Model
        {
            get { return m_Model; }
        }

        #endregion
    }
}
