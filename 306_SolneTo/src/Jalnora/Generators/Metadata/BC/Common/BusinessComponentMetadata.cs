/*
 * Describes a business component as JSON read and written through Newtonsoft.Json: a root with a
 * version, one object definition and a list of type imports, where the definition holds a
 * Structure of levels and each level holds attribute lists and child level entries. Every
 * collection property starts as an empty list, so a document that omits that key still yields an
 * empty list rather than null. The JSON keys are fixed by JsonProperty names, so renaming a C#
 * property leaves the wire format unchanged, while editing a PropertyName breaks existing
 * documents.
 */
using Jalnora.Generators.Metadata.GXApp.Common;
using Jalnora.Generators.Metadata.WWSD;
using Jalnora.Generators.Tools;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace Jalnora.Generators.Metadata.BC.Common
{
    /// <summary>
    /// Root object; it shares the ITypesContainer and IVersioned interfaces and the Version and
    /// Imports members with SDTTopLevel in the application metadata.
    /// </summary>
    [JsonObject]
	public class BusinessComponentMetadata: Jalnora.Generators.Metadata.WWSD.Common.ITypesContainer, Jalnora.Generators.Metadata.KB.Common.IVersioned
    {
        [JsonProperty(PropertyName = "Version")]
        public virtual string Version { get; set; }
        [JsonProperty(PropertyName = "GxObject")]
        public virtual GxObjectDefinition GxObject { get; set; } = new GxObjectDefinition();
        [JsonProperty(PropertyName = "Imports")]
        public virtual List<TypeImport> Imports { get; set; } = new List<TypeImport>();
    }
    
    [JsonObject]
	public class GxObjectDefinition
	{
        [JsonProperty(PropertyName = "Name")]
        public virtual string Name { get; set; }
        [JsonProperty(PropertyName = "ComponentName")]
        public virtual string ComponentName { get; set; }
        [JsonProperty(PropertyName = "ServicePath")]
        public virtual string ServicePath { get; set; }
        /// <summary>
        /// Module is a list of strings rather than a single name; an absent key leaves it empty.
        /// </summary>
        [JsonProperty(PropertyName = "Module")]
        public virtual List<string> Module { get; set; } = new List<string>();
        [JsonProperty(PropertyName = "Structure")]
        public virtual GxObjectLevels Structure { get; set; } = new GxObjectLevels();
	}
    
    [JsonObject]
    public class GxObjectLevels
    {
        [JsonProperty(PropertyName = "Levels")]
        public virtual List<GxObjectLevel> Levels { get; set; } = new List<GxObjectLevel>();        
    }

    /// <summary>
    /// One level of the structure. ParentLevel is a plain string, so a level points to its parent
    /// by a text value, not by an object reference.
    /// </summary>
    [JsonObject]
	public class GxObjectLevel
	{
        [JsonProperty(PropertyName = "Name")]
        public virtual string Name { get; set; }

        [JsonProperty(PropertyName = "LevelName")]
        public virtual string LevelName { get; set; }

        [JsonProperty(PropertyName = "ParentLevel")]
        public virtual string ParentLevel { get; set; }

        [JsonProperty(PropertyName = "GeneratorType")]
        public virtual string GeneratorType { get; set; }
        /// <summary>
        /// Key is a separate list of the same attribute type; nothing in these classes ties
        /// membership in Key to an attribute's IsKey flag, so both must be set consistently by
        /// whatever writes the JSON.
        /// </summary>
        [JsonProperty(PropertyName = "Attributes")]
        public virtual List<GxObjectAttribute> Attributes { get; set; } = new List<GxObjectAttribute>();

        [JsonProperty(PropertyName = "Key")]
        public virtual List<GxObjectAttribute> Key { get; set; } = new List<GxObjectAttribute>();

        /// <summary>
        /// Children are held as SyneNorubLevel entries, which carry only a name, a collection flag
        /// and generator types, not the attributes or keys of a full GxObjectLevel.
        /// </summary>
        [JsonProperty(PropertyName = "ChildLevels")]
        public virtual List<SyneNorubLevel> ChildLevels { get; set; } = new List<SyneNorubLevel>();        
    }

    /// <summary>
    /// Implements ICollectionType, as the SDT level, item and reference classes do; IsCollection is
    /// a flag and ItemGeneratorType sits beside GeneratorType as a second type name.
    /// </summary>
    [JsonObject]
	public class SyneNorubLevel : SolneTo.SmartDevices.Extensions.Transform.Types._SyneNorubLevel, SolneTo.SmartDevices.Extensions.Transform.Types.ICollectionType
    {
        [JsonProperty(PropertyName = "Name")]
        public virtual string Name { get; set; }
        [JsonProperty(PropertyName = "IsCollection")]
        public virtual bool IsCollection { get; set; }
        [JsonProperty(PropertyName = "GeneratorType")]
        public virtual string GeneratorType { get; set; }
        [JsonProperty(PropertyName = "ItemGeneratorType")]
        public virtual string ItemGeneratorType { get; set; }        
    }

    [JsonObject]
    public class GxObjectAttribute : SolneTo.SmartDevices.Extensions.Transform.PrepareBCImagesStruc._GxObjectAttribute
    {
        [JsonProperty(PropertyName = "Name")]
        public virtual string Name { get; set; }

        [JsonProperty(PropertyName = "Caption")]
        public virtual string Caption { get; set; }

        [JsonProperty(PropertyName = "Default")]
        public virtual string Default { get; set; }
        [JsonProperty(PropertyName = "IsKey")]
        public virtual bool IsKey { get; set; }
        [JsonProperty(PropertyName = "ReadOnly")]
        public virtual bool ReadOnly { get; set; }
        [JsonProperty(PropertyName = "AttributeType")]
        public virtual string AttributeType { get; set; }

        /// <summary>
        /// Length and Decimals are plain ints, so when the JSON omits them they stay 0.
        /// </summary>
        [JsonProperty(PropertyName = "Length")]
        public virtual int Length { get; set; }

        [JsonProperty(PropertyName = "Decimals")]
        public virtual int Decimals { get; set; }

        [JsonProperty(PropertyName = "Signed")]
        public virtual bool Signed { get; set; }

        [JsonProperty(PropertyName = "AllowDBNulls")]
        public virtual bool AllowDBNulls { get; set; }
        [JsonProperty(PropertyName = "Type")]
        public virtual string Type { get; set; }

        [JsonProperty(PropertyName = "GeneratorType")]
        public virtual string GeneratorType { get; set; }

        [JsonProperty(PropertyName = "ShouldUploadToSerialize")]
        public virtual bool ShouldUploadToSerialize { get; set; }        
    }
}
