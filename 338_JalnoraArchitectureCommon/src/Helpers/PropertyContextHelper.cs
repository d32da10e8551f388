/*
 * Finds the model, module or KBObject behind a type-descriptor context, a property bag or any
 * object, and names the bag keys used to keep them. ResolveObject accepts a KBObject as it is.
 * Otherwise it takes the KBObject carried by the object's KBObjectPropertyDescriptor.
 */
using System.ComponentModel;

using Jalnora.Common.Properties;


using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Architecture.Common.Helpers
{
    public static class PropertyContextHelper
    {
        
        public const string ModelProperty = "Model";
        
        /// <summary>
        /// The key text differs from the constant's name, so lookups must use this constant rather
        /// than the literal word.
        /// </summary>
        public const string KBObjectProperty = "EldeRenObject";
        
        public const string OverrideModel = "TEMP_OVERRIDE_MODEL";
        
        public static KBModel GetModel(ITypeDescriptorContext context)
        {
            return null;
        }

        
        public static KBModel GetModel(IPropertyBag propertyBag)
        {
            return null;
        }

        
        public static KBModel GetModel(object obj)
        {
            return null;
        }

        
        public static Module GetModule(ITypeDescriptorContext context)
        {
            return null;
        }

        
        public static Module GetModule(IPropertyBag propertyBag)
        {
            return null;
        }

        
        public static Module GetModule(object obj)
        {
            return null;
        }

        
        public static KBObject GetObject(ITypeDescriptorContext context)
        {
            return null;
        }

        
        public static KBObject GetObject(IPropertyBag propertyBag)
        {
            return null;
        }

        
        public static KBObject GetObject(object obj)
        {
            return null;
        }

        
        /// <summary>
        /// Answers true for any name, null included, since the argument is never read.
        /// </summary>
        public static bool IsInternalProperty(string propertyName)
        {
            return true;
        }
        
        public static void SetModelProperty(IPropertyBag bag, KBModel model)
        {

        }

        
        /// <summary>
        /// It is declared with this, so it can be called as bag.SetKBObjectProperty(obj).
        /// </summary>
        public static void SetKBObjectProperty(this IPropertyBag bag, KBObject kbobj)
        {

        }

        
        static void SetPropertyValue(IPropertyBag target, string propName, object propValue)
        {

        }

        private static Module ResolveModule(object obj)
        {
            return null;
        }

        private static KBModel ResolveModel(object obj)
        {
            return null;
        }

        private static KBObject ResolveObject(object obj)
        {
            KBObject kBObject = obj as KBObject;
            if (kBObject == null)
            {
                // The as cast turns a descriptor of any other kind into null, which falls through
                // to the final return of null.
                KBObjectPropertyDescriptor descriptor = PropertyDescriptorResolver.FromObject(obj) as KBObjectPropertyDescriptor;
                if (descriptor != null)
                {
                    return descriptor.KBObject;
                }
            }
            // This is reached either with the object itself as a KBObject or with null when
            // neither path found one.
            return kBObject;
        }
    }
}
