/*
 * Variant of PropertiesElderenType whose configuration comes from flags on the property being
 * edited. The converter reads those flags from the PropertySpecDescriptor in the context. It then
 * builds a factory that holds the PropertiesObject, a list of property names and a collection
 * switch, and every type the factory creates receives those same three values.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using Jalnora.Common.Properties;
using static Jalnora.Common.Properties.PropertyManager;
using Jalnora.Elderen.Common.CustomTypes;
using System.Windows.Forms;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Types;
using Jalnora.Udm.Framework;

namespace Jalnora.Elderen.Common.CustomTypes
{
    [CustomPropertyFeel(AutoCompleteSource = AutoCompleteSource.CustomSource, Suggest = true)]
    [TypeConverter(typeof(GenericElderenTypeConverter))]
    public class GenericElderenType : PropertiesElderenType
    {
        /// <summary>
        /// Instances are created only through the Create methods, which GenericElderenTypeFactory
        /// calls.
        /// </summary>
        GenericElderenType(PropertiesObject propObj, string[] props, bool allowCollection) : base(propObj, props, allowCollection)
        {}

        /// <summary>
        /// Content comes from ElderenTypeFactory.GetContentFromGuid, so numeric guids of the
        /// structure-like types become int ids as elsewhere.
        /// </summary>
        public static GenericElderenType Create(PropertiesObject typedObj, string[] props, bool allowCollection, AttCustomType type)
        {
            eDBType dbType = (eDBType)type.DataType;

            return new GenericElderenType(typedObj, props, allowCollection)
            {
                DataType = dbType,
                Content = ElderenTypeFactory.GetContentFromGuid(dbType, type.Guid)
            };
        }

        public static GenericElderenType Create(PropertiesObject typedObj, string[] props, bool allowCollection, eDBType type, object content)
        {
            return new GenericElderenType(typedObj, props, allowCollection)
            {
                DataType = type,
                Content = content
            };
        }
    }

    public class GenericElderenTypeConverter : PropertiesElderenTypeConverter
    {
        protected override IElderenTypeFactory GetFactory(ITypeDescriptorContext context)
        {
            PropertiesObject prop = PropertiesObject.GetFrom(context.Instance);
            // The context's property descriptor must be a PropertySpecDescriptor, or the cast
            // throws InvalidCastException.
            PropertySpecDescriptor descriptor = (PropertySpecDescriptor)context.PropertyDescriptor;

            string flagPropNames;
            // The flag value is split on commas into the property names, so "A,B" gives two names.
            descriptor.HasFlag("ExoGenTypeProps", out flagPropNames);
            // Collections are allowed only when the property carries the ExoGenTypeAllowCollection
            // flag.
            bool allowCollection = descriptor.HasFlag("ExoGenTypeAllowCollection");

            return new GenericElderenTypeFactory(prop, flagPropNames.Split(','), allowCollection);
        }
    }

    public class GenericElderenTypeFactory : IElderenTypeFactory
    {
        /// <summary>
        /// All three fields are set once and passed unchanged to each GenericElderenType this
        /// factory builds.
        /// </summary>
        private readonly PropertiesObject m_TypedObj;
        private readonly string[] m_Props;
        private readonly bool m_AllowCollection;

        public GenericElderenTypeFactory(PropertiesObject typedObj, string[] props, bool allowCollection)
        {
            this.m_TypedObj = typedObj;
            this.m_Props = props;
            this.m_AllowCollection = allowCollection;
        }

        public IElderenType Create(AttCustomType cType)
        {
            return GenericElderenType.Create(m_TypedObj, m_Props, m_AllowCollection, cType);
        }

        public IElderenType Create(eDBType itemType, object content)
        {
            return GenericElderenType.Create(m_TypedObj, m_Props, m_AllowCollection, itemType, content);
        }
    }
}
