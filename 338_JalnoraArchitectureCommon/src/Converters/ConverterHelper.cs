/*
 * Static helpers for property descriptors and converters. They get a KBModel from an
 * ITypeDescriptorContext or from an object, decide whether a property name counts as internal, and
 * convert objects to and from string forms. The conversions use the Try pattern, returning bool
 * with an out result. They also store a model or KBObject into an IPropertyBag, with the property
 * names kept as public constants.
 */
using System.Runtime.Serialization.Formatters;
using System.Runtime.Serialization.Formatters.Binary;
using Jalnora.Common.Helpers.Xml;
using System.ComponentModel;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Objects;
using System.Runtime.CompilerServices;

namespace Jalnora.Architecture.Common.Converters
{
    public class ConverterHelper
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static KBModel GetModelFromContext(ITypeDescriptorContext context)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static KBModel GetModelFromObject(object instance)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsInternalProperty(string propertyName)
        {
            return true;
        }

        /// <summary>
        /// The class constraint on T is what allows null to be assigned to the out parameter of
        /// type T.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool ConvertToStringStorage<T>(T objectValue, out string stringValue) where T : class
        {
            // C# requires an out parameter to be assigned on every return path, so it is set
            // before the result is returned.
            stringValue = null;
            return true;
        }

        /// <summary>
        /// Reverse of ConvertToStringStorage, with the same Try-pattern shape: the bool reports the
        /// outcome and the out parameter carries the object.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool ConvertFromStringStorage<T>(string stringValue, out T objectValue) where T : class
        {
            objectValue = null;
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool ConvertFromKMString<T>(string stringValue, out T objectValue) where T : class
        {
            objectValue = null;
            return true;
        }


        /// <summary>
        /// Being const, this value is built into every assembly that references it, so changing it
        /// means rebuilding those assemblies too.
        /// </summary>
        public const string ModelProperty = "Model"; 

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetModelProperty(IPropertyBag bag, KBModel model)
        {
        }

        public const string KBObjectProperty = "EldeRenObject";

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetKBObjectProperty(IPropertyBag bag, KBObject kbobj)
        {
        }

        /// <summary>
        /// Public name for a temporary model override, declared alongside the other property-name
        /// constants.
        /// </summary>
        public const string OverrideModel = "TEMP_OVERRIDE_MODEL";

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ConverterHelper()
        {
        }
    }
}
