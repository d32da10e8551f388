/*
 * Finds and caches the TypeConverter to use for a property descriptor. GetConverter first tries
 * the converter type named by the property's TypeConverterAttribute, which GetTypeFromName
 * resolves and CreateInstance builds, and otherwise asks TypeDescriptor for the converter of the
 * property type. Either result passes through CreateConverter, which may wrap it in a
 * CachingTypeConverter. The result is then stored in one of two static dictionaries shared by
 * every instance of this class, so one converter object serves all properties with the same key.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;

using Jalnora.Common.Exceptions;
using Jalnora.Common.Helpers.Generics;

namespace Jalnora.Common.Properties
{
    internal class ConvertersCache
    {
        /// <summary>
        /// Type-based cache keyed by the property type itself; it is consulted only when no named
        /// converter was found.
        /// </summary>
        private static readonly Dictionary<Type, TypeConverter> m_ConvertersByType = new Dictionary<Type, TypeConverter>();
        /// <summary>
        /// Name-based cache keyed by converter type name, "-" and property type, e.g. "My.Conv,
        /// MyAsm-System.Int32". The property type is part of the key because CreateInstance may
        /// pass it into the converter's constructor.
        /// </summary>
        private static readonly Dictionary<string, TypeConverter> m_ConvertersByName = new Dictionary<string, TypeConverter>();

        /// <summary>
        /// Tries the named converter first and the type-based one second. Each path checks its
        /// cache under a lock, releases the lock while building, then takes a second lock to store
        /// the result.
        /// </summary>
        internal TypeConverter GetConverter(PropertyDescriptor prop)
        {
            TypeConverter converter = null;

            PropertyManager.PropertySpecDescriptor propert = prop as PropertyManager.PropertySpecDescriptor;

            // Property spec descriptors take the first TypeConverterAttribute among their base
            // attributes; other descriptors read it from their own attribute collection.
            string typeName = (propert != null) ?
                propert.BaseAttributes.OfType<TypeConverterAttribute>().Select(att => att.ConverterTypeName).FirstOrDefault() :
                (prop.Attributes[typeof(TypeConverterAttribute)] as TypeConverterAttribute).ConverterTypeName;

            if (!string.IsNullOrEmpty(typeName))
            {
                lock (m_ConvertersByName)
                {
                    if (m_ConvertersByName.TryGetValue(typeName + "-" + prop.PropertyType?.ToString(), out converter))
                    {
                        return converter;
                    }
                }

                // The name is not cached yet, so it is resolved here. A name that does not
                // resolve, or that names something other than a TypeConverter, leaves converter
                // null, so the type-based path below runs.
                Type type = GetTypeFromName(prop, typeName);

                if ((type != null) && typeof(TypeConverter).IsAssignableFrom(type))
                {
                    converter = CreateConverter((TypeConverter)CreateInstance(type, prop.PropertyType));

                    lock (m_ConvertersByName)
                    {
                        m_ConvertersByName[typeName + "-" + prop.PropertyType?.ToString()] = converter;
                    }
                }
            }

            if (converter == null)
            {
                lock (m_ConvertersByType)
                {
                    if (m_ConvertersByType.TryGetValue(prop.PropertyType, out converter))
                    {
                        return converter;
                    }
                }

                // TypeDescriptor's converter for the property type is wrapped by the same rule as
                // a named one and then cached by type.
                converter = CreateConverter(TypeDescriptor.GetConverter(prop.PropertyType));

                lock (m_ConvertersByType)
                {
                    m_ConvertersByType[prop.PropertyType] = converter;
                }
            }

            return converter;
        }

        protected Type GetTypeFromName(PropertyDescriptor descriptor, string typeName)
        {
            if (string.IsNullOrEmpty(typeName)) return null;

            Type type = TypeLoader.GetType(typeName);

            // Without a component type there is no assembly to fall back to, so the loader's
            // result is returned even when it is null.
            if ((type != null) || (descriptor.ComponentType == null))
            {
                return type;
            }

            // When the loader fails, everything from the first comma on is dropped and the bare
            // name is looked up in the assembly that declares the component. For example,
            // "My.Conv, MyAsm" is searched as "My.Conv".
            int commaIndex = typeName.IndexOf(',');

            if (commaIndex != -1)
            {
                typeName = typeName.Substring(0, commaIndex);
            }

            return descriptor.ComponentType.Assembly.GetType(typeName);
        }

        protected object CreateInstance(Type type, Type propertyType)
        {
            Type[] types = new Type[] { typeof(Type) };
            // Converters with a constructor taking a Type, such as EnumConverter subclasses,
            // receive the property type; others are built with their parameterless constructor.
            if (type.GetConstructor(types) != null)
                return TypeDescriptor.CreateInstance(null, type, types, new object[] { propertyType });
            else
                return TypeDescriptor.CreateInstance(null, type, null, null);
        }

        private static TypeConverter CreateConverter(TypeConverter baseConverter)
        {
            // The marker attribute is looked up with inheritance, so subclasses of a marked
            // converter are wrapped too. Converters whose assembly's AssemblyCompanyAttribute
            // matches either listed name are also wrapped, and all others are returned unchanged.
            if (baseConverter.GetType().GetCustomAttributes(typeof(CacheTypeConverterResultAttribute), true).Length > 0)
            {
                return new CachingTypeConverter(baseConverter);
            }

            AssemblyCompanyAttribute companyAttribute = TypeInformation.GetAttribute<AssemblyCompanyAttribute>(baseConverter.GetType().Assembly);

            if (companyAttribute != null)
            {
                if ((companyAttribute.Company == "Jalnora") || (companyAttribute.Company == "EldeRen"))
                {
                    return new CachingTypeConverter(baseConverter);
                }
            }

            return baseConverter;
        }
    }
}
