/*
 * Builds ObjectElderenType values that carry a data type and content but no PropertiesObject. A
 * single shared instance serves the IElderenTypeFactory methods, and the static helpers route
 * through it or build values directly. GetContentFromGuid turns a stored guid string into content,
 * and ElderenType and GenericElderenType call it too, so all three decode content the same way.
 */
using System;
using Jalnora.Elderen.Common.Types;
using Jalnora.Common.Properties;
using static Jalnora.Common.Properties.PropertyManager;
using Jalnora.Common.Language.Resources;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Udm.Framework;

namespace Jalnora.Elderen.Common.CustomTypes
{
    /// <summary>
    /// Shared factory for ObjectElderenType values that are not bound to any PropertiesObject.
    /// </summary>
    public class ElderenTypeFactory : IElderenTypeFactory
    {
        private ElderenTypeFactory() { }

        /// <summary>
        /// Created on the first read of Instance and reused on every later read.
        /// </summary>
        private static IElderenTypeFactory s_Instance;
        public static IElderenTypeFactory Instance
        {
            get
            {
                if (s_Instance == null)
                {
                    s_Instance = new ElderenTypeFactory();
                }
                return s_Instance;
            }
        }

        public IElderenType Create(AttCustomType type)
        {
            eDBType dbType = (eDBType)type.DataType;

            return new ObjectElderenType
            {
                DataType = dbType,
                Content = GetContentFromGuid(dbType, type.Guid)
            };
        }

        public IElderenType Create(eDBType dataType, object content)
        {
            return new ObjectElderenType { DataType = dataType, Content = content };
        }

        /// <summary>
        /// Returns null for every name.
        /// </summary>
        public IElderenType TryCreateFromName(string name)
        {
            return null;
        }

        /// <summary>
        /// For the two structure-like types a numeric guid becomes an int id, so GX_USRDEFTYP with
        /// "42" yields 42. A non-numeric guid, or any guid for another type, is returned as the
        /// string itself, and an empty guid yields null.
        /// </summary>
        public static object GetContentFromGuid(eDBType type, string guid)
        {
            if (type == eDBType.GX_USRDEFTYP || type == eDBType.GENERICTYPE)
            {
                int objId = 0;
                if (int.TryParse(guid, out objId))
                    return objId;
            }
            if (guid != "")
                return guid;
            return null;
        }

        public static IElderenType Create()
        {
            return new ObjectElderenType();
        }

        public static IElderenType Create(eDBType type)
        {
            return new ObjectElderenType { DataType = type };
        }

        /// <summary>
        /// Reads the ATTCUSTOMTYPE property to build the type through Instance. It then copies
        /// Length, Decimals, Signed and AttCollection from the same object onto the result, with
        /// AttCollection mapped to IsCollection.
        /// </summary>
        public static IElderenType CreateFromATT(PropertiesObject propObj)
        {
            AttCustomType type = propObj.GetPropertyValue<AttCustomType>("ATTCUSTOMTYPE");
            IElderenType itemType = Instance.Create(type);
            itemType.Length = propObj.GetPropertyValue<int>("Length");
            itemType.Decimals = propObj.GetPropertyValue<int>("Decimals");
            itemType.Signed = propObj.GetPropertyValue<bool>("Signed");
            itemType.IsCollection = propObj.GetPropertyValue<bool>("AttCollection");
            return itemType;
        }

        public static IElderenType CreateFromObject(KBObject kbObj, eDBType type)
        {
            StructureTypeReference baseType = new StructureTypeReference(kbObj.Type, kbObj.Id);
            // Content is the serialized reference, the same form ElderenType.CreateFromObject
            // stores.
            return Instance.Create(type, StructureTypeReference.SerializeToString(baseType));
        }

        /// <summary>
        /// Same as the KBObject overload, for callers that hold only an EntityKey.
        /// </summary>
        public static IElderenType CreateFromObject(EntityKey objKey, eDBType type)
        {
            StructureTypeReference baseType = new StructureTypeReference(objKey.Type, objKey.Id);
            return Instance.Create(type, StructureTypeReference.SerializeToString(baseType));
        }
    }
}
