/*
 * Reads ObjectPropertyDefinitionAttribute from types and derives the key that names a properties
 * definition. The key is the attribute's ObjectClass, falling back to the type's full name; for a
 * PropertiesObject it is the object class of its definition collection. GetDefinitions hands the
 * type and its attribute, which may be null, to PropertiesObject.GetDefinition.
 */
using System;
using System.Reflection;

namespace Jalnora.Common.Properties
{
    public class DefinitionsHelper
    {
        public static PropertiesDefinition GetDefinitions(Type type)
        {
            return PropertiesObject.GetDefinition(type, GetDefinitionAttribute(type));
        }

        public static ObjectPropertyDefinitionAttribute GetDefinitionAttribute(Type type)
        {
            // Inherited attributes count, and when several are found only the first one returned
            // is used; the method returns null when there is none.
            object[] attributes = type.GetCustomAttributes(typeof(ObjectPropertyDefinitionAttribute), true);

            if (attributes.Length > 0)
            {
                return attributes[0] as ObjectPropertyDefinitionAttribute;
            }

            return null;
        }

        public static ObjectPropertyDefinitionAttribute GetDefinitionAttribute<T>()
        {
            return GetDefinitionAttribute(typeof(T));
        }

        public static ObjectPropertyDefinitionAttribute GetDefinitionAttribute(object obj)
        {
            return GetDefinitionAttribute(obj.GetType());
        }

        public static string GetPropertiesDefinitionKey(Type type)
        {
            ObjectPropertyDefinitionAttribute att = GetDefinitionAttribute(type);

            if (att == null)
            {
                return type.FullName;
            }

            return att.ObjectClass;
        }

        public static string GetPropertiesDefinitionKey<T>()
        {
            return GetPropertiesDefinitionKey(typeof(T));
        }

        /// <summary>
        /// Overloads are chosen by static type: a PropertiesObject held in an object variable goes
        /// to the object overload and is keyed by its runtime type instead.
        /// </summary>
        public static string GetPropertiesDefinitionKey(PropertiesObject po)
        {
            return po.PropDefinitionCollection.ObjClass;
        }

        public static string GetPropertiesDefinitionKey(object obj)
        {
            return GetPropertiesDefinitionKey(obj.GetType());
        }
    }
}
