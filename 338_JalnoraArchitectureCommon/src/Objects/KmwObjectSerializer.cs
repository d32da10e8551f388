/*
 * Supplies property filters and a collection enumerator for KMW serialization of knowledge-base
 * objects and their parts. Each filter overrides ShouldSerialize, which receives the container,
 * the property name, its value and the SerializationContext for every candidate property.
 * Field-name lists and exported constants name the properties involved. KmwObjectSerialization
 * adds a HasOption extension on SerializationContext, keyed by a context name constant.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Jalnora.Common.Helpers.Reflection;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Helpers.Kmw;

namespace Jalnora.Architecture.Common.Objects
{
    public class KmwObjectSerializer : KmwPropertyFilter
    {
        /// <summary>
        /// Internal and static, so one array is shared across the assembly; its names cover object
        /// metadata.
        /// </summary>
        internal static readonly string[] s_MetadataFields = new string[]
		{
			"IsExternal", 
			"ExternalInfo", 
			"Source", 
			"IsModified", 
			"HasXPZDependenciesMD5", 
			"CachedMD5"
		};

        /// <summary>
        /// Both constants are public so other code can use these names.
        /// </summary>
        public const string OBJ_AVOID_EXPORTING_PARTS = "AvoidExportingParts";
        public const string AVOID_EXPORTING_PART = "AvoidExportingPart";

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override bool ShouldSerialize(object container, string property, object value, SerializationContext context)
        {
            return true;
        }
    }

    /// <summary>
    /// Class holding the options for serialization/deserialization of KMW objects
    /// </summary>
    public static class KmwObjectSerialization
    {
        /// <summary>
        /// Name of the context entry that holds the serialization mode.
        /// </summary>
        public const string CONTEXT_SERIALIZATION_MODE = "KBObjectSerializationMode";

        /// <summary>
        /// Declared with this on SerializationContext, so callers can write context.HasOption(mode)
        /// as if it were an instance method.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool HasOption(this SerializationContext context, SerializationMode option)
        {
            return true;
        }
    }

    /// <summary>
    /// Overrides GetItems, so the serializer calls it to get the items of a parts collection held
    /// by the container.
    /// </summary>
    internal class KmwPartsEnumerator : KmwCollectionEnumerator
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override IEnumerable<object> GetItems(object container, object collection, SerializationContext context)
        {
            return null;
        }
    }

    public class KmwPartSerializer : KmwPropertyFilter
    {
        /// <summary>
        /// Four names; AvoidExportingParts matches the OBJ_AVOID_EXPORTING_PARTS constant, and
        /// IsExternal also appears in s_MetadataFields.
        /// </summary>
        static readonly string[] s_ExcludedFields = new string[4]
		{
			"<CachedDefinition>k__BackingField", 
			"<CachedChecksum>k__BackingField", 
			"AvoidExportingParts",
			"IsExternal"
		};

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override bool ShouldSerialize(object container, string property, object value, SerializationContext context)
        {
            return true;
        }
    }

    /// <summary>
    /// Adds no members, so model parts go through the same ShouldSerialize as KmwPartSerializer.
    /// </summary>
    public class KmwModelPartSerializer : KmwPartSerializer
    {
    }

    /// <summary>
    /// Overrides ShouldSerialize again, so object parts use this override instead of the
    /// KmwPartSerializer one.
    /// </summary>
    internal class KmwObjectPartSerializer : KmwPartSerializer
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override bool ShouldSerialize(object container, string property, object value, SerializationContext context)
        {
            return true;
        }
    }

    /// <summary>
    /// Filters properties of knowledge-base property sets through its own ShouldSerialize.
    /// </summary>
    public class KmwKBPropertiesSerializer : KmwPropertyFilter
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override bool ShouldSerialize(object container, string property, object value, SerializationContext context)
        {
            return true;
        }
	}
}
