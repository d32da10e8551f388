using System;
using System.Drawing.Design;
using System.ComponentModel;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Language.Resources;
using Jalnora.Common.Properties;
using static Jalnora.Common.Properties.PropertyManager;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Types;
using Jalnora.Udm.Framework;

namespace Jalnora.Elderen.Common.CustomTypes
{
    /// <summary>
    /// Represents an attribute data type, a structure type by reference or a domain
    /// </summary>
    [CustomPropertyFeel(Suggest = true, AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource)]
    [TypeConverter(typeof(ElderenTypeConverter))]
    [UIValidator(typeof(ElderenTypeUIValidResolver))]
    public class ElderenType : ExoItemElderenType
    {
        // This constructor is private because instances should be created
        // through ElderenTypeConverter using TypeDescriptor.Convert
        private ElderenType(PropertiesObject propObj)
            : base(propObj)
        { }

        #region Deprecated
#pragma warning disable 1591 // Hiding warning missing documentation

        /// <summary>
        /// Each call wraps the current DataTypeCategory in a new Category instance.
        /// </summary>
        [Obsolete("Deprecated, please use CategoryHelper.GetCategory() method instead.")]
        public static Category GetCategory(eDBType dbType)
        {
            return new Category(CategoryHelper.GetCategory(dbType));
        }

        [Obsolete("Deprecated, please use CategoryHelper.GetCategory() method instead")]
        public static Category GetCategory(string prefix)
        {
            return new Category(CategoryHelper.GetCategory(prefix));
        }

        #endregion

        #region CREATES

        /// <summary>
        /// Creates a new instance of type ElderenType from a PropertiesObject
        /// (internal use)
        /// </summary>
        public static ElderenType Create(PropertiesObject typedObj, AttCustomType type)
        {
            // For user-defined or generic types, a numeric Guid becomes an int id. Otherwise a
            // non-empty Guid is kept as a string, and an empty Guid gives null content.
            eDBType dbType = (eDBType)type.DataType;

            return new ElderenType(typedObj)
            {
                DataType = dbType,
                Content = ElderenTypeFactory.GetContentFromGuid(dbType, type.Guid)
            };
        }

        /// <summary>
        /// Creates a new instance of type ElderenType from a propertiesObject.
        /// It has no content, so it could be an Atribute or a structure type generic.
        /// (internal use)
        /// </summary>
        public static ElderenType Create(PropertiesObject typedObj, eDBType type)
        {
            // Content is left unset.
            return new ElderenType(typedObj) { DataType = type };
        }

        /// <summary>
        /// Neither DataType nor Content is set, so both keep the values the base type starts with.
        /// </summary>
        public static ElderenType Create(PropertiesObject typedObj)
        {
            return new ElderenType(typedObj);
        }

        /// <summary>
        /// Creates a new instance of type ElderenType from a PropertiesObject
        /// (internal use)
        /// </summary>
        public static ElderenType Create(PropertiesObject typedObj, eDBType type, object content)
        {
            return new ElderenType(typedObj) { DataType = type, Content = content };
        }

        /// <summary>
        /// Creates a new instance of type ElderenType from an object
        /// </summary>
        public static ElderenType CreateFromObject(object typedObj, KBObject kbObj, eDBType type)
        {
            PropertiesObject propObj = PropertiesObject.GetFrom(typedObj);
            // The content is a serialized StructureTypeReference built from type and id. The
            // EntityKey overload stores the same content for the same type and id.
            StructureTypeReference baseType = new StructureTypeReference(kbObj.Type, kbObj.Id);

            return Create(propObj, type, StructureTypeReference.SerializeToString(baseType));
        }

        /// <summary>
        /// Creates a new instance of type ElderenType from an object. It is recommended
        /// to use CreateFromObject(object typedObj, KBObject kbObj, eDBtype type) if the
        /// object's model is set.
        /// </summary>
        public static ElderenType CreateFromObject(object typedObj, EntityKey objKey, eDBType type)
        {
            PropertiesObject propObj = PropertiesObject.GetFrom(typedObj);
            StructureTypeReference baseType = new StructureTypeReference(objKey.Type, objKey.Id);

            return Create(propObj, type, StructureTypeReference.SerializeToString(baseType));
        }

        /// <summary>
        /// Creates a new instance of type ElderenType from an object name
        /// </summary>
        public static ElderenType CreateFromObject(object typedObj, string objName, eDBType type)
        {
            // The name itself is stored as content, not a serialized reference.
            return Create(PropertiesObject.GetFrom(typedObj), type, objName);
        }

        #endregion

        #region CLASSES

        /// <summary>
        /// DEPRECATED: please see the DataTypeCategory class.
        /// </summary>
        [Obsolete("Deprecated, please use DataTypeCategory class instead.")]
        public class Category
        {
            public Category(string description, string prefix, ObjectBaseTypeValue baseType)
            {
                Description = description;
                Prefix = prefix;
                BaseType = baseType;
            }

            /// <summary>
            /// Copies the description, prefix and base type, so deprecated callers see the same
            /// values as DataTypeCategory.
            /// </summary>
            internal Category(DataTypeCategory category)
            {
                Description = category.Description;
                Prefix = category.Prefix;
                BaseType = category.BaseType;
            }

            /// <summary>
            /// Category description.
            /// </summary>
            public string Description { get; private set; }

            /// <summary>
            /// Category prefix.
            /// </summary>
            public string Prefix { get; private set; }

            /// <summary>
            /// Object base type value.
            /// </summary>
            public ObjectBaseTypeValue BaseType { get; private set; }
        }

        /// <summary>
        /// DEPRECATED: please use Jalnora.Elderen.Common.CustomTypes.DefaultCategories class
        /// instead
        /// </summary>
        [Obsolete("Deprecated, please use Jalnora.Elderen.Common.CustomTypes.DefaultCategories class instead.")]
        public class DefaultCategories
        {
            /// <summary>
            /// Each field is built once, when the class is initialized, from the current category
            /// of the same name.
            /// </summary>
            public static Category BASIC = new Category(Jalnora.Elderen.Common.CustomTypes.DefaultCategories.BASIC);
            public static Category EXTENDED = new Category(Jalnora.Elderen.Common.CustomTypes.DefaultCategories.EXTENDED);
            public static Category SDT = new Category(Jalnora.Elderen.Common.CustomTypes.DefaultCategories.SDT);
            public static Category EXTOBJ = new Category(Jalnora.Elderen.Common.CustomTypes.DefaultCategories.EXTOBJ);
            public static Category BUSCOMP = new Category(Jalnora.Elderen.Common.CustomTypes.DefaultCategories.BUSCOMP);
            public static Category DOMAIN = new Category(Jalnora.Elderen.Common.CustomTypes.DefaultCategories.DOMAIN);
        }

#pragma warning restore 1591 
        #endregion
    }
}
