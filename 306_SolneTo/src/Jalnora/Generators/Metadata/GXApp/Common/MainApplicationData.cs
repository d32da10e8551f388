/*
 * Maps the application metadata JSON onto classes: a root list of AppData entries, each with
 * attributes, structured data types, procedures, business component names and patterns. Structured
 * types form a tree: SDTTopLevel is itself an SDTLevel with extra version, module, level and
 * import lists, and an SDTLevel's Items list holds SDTElement values that the SDTLevel, SDTItem
 * and SDTReference subclasses specialise through ElementType. Each of those three subclass
 * constructors sets ElementType to the same value its InstanceFactoryRule names, so an instance
 * made in code is already tagged. Several JSON keys are short lowercase names such as "app",
 * "atts", "n" or "p", and it is the JsonProperty value, not the C# name, that must match the
 * documents.
 */
using Jalnora.Generators.Tools;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Jalnora.Generators.Metadata.GXApp.Common
{
    [JsonObject]
	public class MainApplicationData
    {
        /// <summary>
        /// The JSON key is lowercase "app"; an absent key leaves the list empty.
        /// </summary>
        [JsonProperty(PropertyName = "app")]
        public virtual List<AppData> App { get; set; } = new List<AppData>();
    }

    [JsonObject]
	public class AppData
    {
        [JsonProperty(PropertyName = "atts")]
        public virtual List<AppAttribute> Atts { get; set; } = new List<AppAttribute>();

        [JsonProperty(PropertyName = "SDTs")]
        public virtual List<SDTTopLevel> SDTs { get; set; } = new List<SDTTopLevel>();

        [JsonProperty(PropertyName = "procs")]
        public virtual List<AppProc> Procs { get; set; } = new List<AppProc>();
        /// <summary>
        /// Each entry here is a BC carrying a single string under key "n", not the full component
        /// description.
        /// </summary>
        [JsonProperty(PropertyName = "BusinessComponentList")]
        public virtual List<BC> BusinessComponentList { get; set; } = new List<BC>();
        [JsonProperty(PropertyName = "Patterns")]
        public virtual List<Pattern> Patterns { get; set; } = new List<Pattern>();
    }

    [JsonObject]
	public class BC
	{
        [JsonProperty(PropertyName = "n")]
        public virtual string N { get; set; }
	}

    [JsonObject]
	public class Pattern
	{
        [JsonProperty(PropertyName = "Name")]
        public virtual string Name { get; set; }
        [JsonProperty(PropertyName = "Type")]
        public virtual string Type { get; set; }
	}

    [JsonObject]
	public class AppProc
	{
        [JsonProperty(PropertyName = "n")]
        public virtual string N { get; set; }

        [JsonProperty(PropertyName = "t")]
        public virtual string T { get; set; }
        [JsonProperty(PropertyName = "idConnectivitySupport")]
        public virtual string IdConnectivitySupport { get; set; }

        /// <summary>
        /// P holds AppPRocParameter entries, whose short keys "m" and "n" are distinct JSON fields
        /// from the separate "Name" key.
        /// </summary>
        [JsonProperty(PropertyName = "p")]
        public virtual List<AppPRocParameter> P { get; set; } = new List<AppPRocParameter>();        
    }

    [JsonObject]
	public class AppPRocParameter
	{
        [JsonProperty(PropertyName = "m")]
        public virtual string M { get; set; }
        [JsonProperty(PropertyName = "n")]
        public virtual string N { get; set; }

        [JsonProperty(PropertyName = "Name")]
        public virtual string Name { get; set; }

        [JsonProperty(PropertyName = "Type")]
        public virtual string Type { get; set; }
        [JsonProperty(PropertyName = "TypeName")]
        public virtual string TypeName { get; set; }
        /// <summary>
        /// IsCollection defaults to false and Length and Decimals to 0 when the JSON omits them.
        /// </summary>
        [JsonProperty(PropertyName = "IsCollection")]
        public virtual bool IsCollection { get; set; }

        [JsonProperty(PropertyName = "Length")]
        public virtual int Length { get; set; }
        [JsonProperty(PropertyName = "Decimals")]
        public virtual int Decimals { get; set; }
    }

    [JsonObject]
	public class AppAttribute
	{
        [JsonProperty(PropertyName = "Name")]
        public virtual string Name { get; set; }

        [JsonProperty(PropertyName = "Type")]
        public virtual string Type { get; set; }

        [JsonProperty(PropertyName = "Length")]
        public virtual int Length { get; set; }
        [JsonProperty(PropertyName = "Decimals")]
        public virtual int Decimals { get; set; }

        [JsonProperty(PropertyName = "Caption")]
        public virtual string Caption { get; set; }

        [JsonProperty(PropertyName = "RegularExpression")]
        public virtual string RegularExpression { get; set; }

        [JsonProperty(PropertyName = "Description")]
        public virtual string Description { get; set; }

        [JsonProperty(PropertyName = "Control")]
        public virtual string Control { get; set; }

        [JsonProperty(PropertyName = "InputPicture")]
        public virtual string InputPicture { get; set; }

        /// <summary>
        /// IsPassword and the input options that follow are typed as strings, not bools, so no
        /// boolean conversion happens on them in this class.
        /// </summary>
        [JsonProperty(PropertyName = "IsPassword")]
        public virtual string IsPassword { get; set; }

        [JsonProperty(PropertyName = "Suggest")]
        public virtual string Suggest { get; set; }

        [JsonProperty(PropertyName = "InputType")]
        public virtual string InputType { get; set; }

        [JsonProperty(PropertyName = "EditAutocomplete")]
        public virtual string EditAutocomplete { get; set; }

        [JsonProperty(PropertyName = "AutoCorrection")]
        public virtual string AutoCorrection { get; set; }

        [JsonProperty(PropertyName = "AutoCapitalization")]
        public virtual string AutoCapitalization { get; set; }
        [JsonProperty(PropertyName = "GeneratorType")]
        public virtual string GeneratorType { get; set; }        
    }

    /// <summary>
    /// Top of a structured type tree. Because it derives from SDTLevel, its base constructor tags
    /// it with ElementType "level" and it inherits IsCollection and Items, while Levels is a
    /// separate list of SDTLevel; like BusinessComponentMetadata it carries Version and Imports for
    /// its two interfaces.
    /// </summary>
    [JsonObject]
	public class SDTTopLevel: SDTLevel, Jalnora.Generators.Metadata.WWSD.Common.ITypesContainer, Jalnora.Generators.Metadata.KB.Common.IVersioned
    {
        [JsonProperty(PropertyName = "Version")]
        public virtual string Version { get; set; }
        [JsonProperty(PropertyName = "Module")]
        public virtual List<string> Module { get; set; } = new List<string>();

        [JsonProperty(PropertyName = "Levels")]
        public virtual List<SDTLevel> Levels { get; set; } = new List<SDTLevel>();
        [JsonProperty(PropertyName = "Imports")]
        public virtual List<TypeImport> Imports { get; set; } = new List<TypeImport>();
    }

    [JsonObject]
	public class TypeImport
	{
        [JsonProperty(PropertyName = "GeneratorType")]
        public virtual string GeneratorType { get; set; }
	}

    /// <summary>
    /// Base of the Items tree. ElementType is virtual so each subclass overrides it with its own
    /// JsonProperty; its value tells "level", "item" and "reference" apart.
    /// </summary>
    [JsonObject]
	public class SDTElement
	{
        [JsonProperty(PropertyName = "Name")]
        public virtual string Name { get; set; }
        [JsonProperty(PropertyName = "ElementType")]
        public virtual string ElementType { get; set; }        


        [JsonProperty(PropertyName = "GeneratorType")]
        public virtual string GeneratorType { get; set; }        
    }
    
    /// <summary>
    /// The two rules pair ElementType='level' with a wildcard on Items; keep the ElementType value
    /// here equal to the one the constructor assigns.
    /// </summary>
    [JsonObject]
    [InstanceFactoryRule(@"ElementType='level'")]
    [InstanceFactoryRule(@"Items='*'")]
	public class SDTLevel : SDTElement, SolneTo.SmartDevices.Extensions.Transform.Types._SDTLevel, SolneTo.SmartDevices.Extensions.Transform.Types.ICollectionType
    {
        public SDTLevel()
        {
            // Newtonsoft.Json calls this constructor before filling properties, so a level built
            // in code carries "level", and an ElementType present in the JSON is then written over
            // it.
            ElementType = "level";
        }
        
        [JsonProperty(PropertyName = "ElementType")]
        public override string ElementType { get; set; }

        [JsonProperty(PropertyName = "IsCollection")]
        public virtual bool IsCollection { get; set; }
        [JsonProperty(PropertyName = "CollectionItemName")]
        public virtual string CollectionItemName { get; set; }

        [JsonProperty(PropertyName = "ItemGeneratorType")]
        public virtual string ItemGeneratorType { get; set; }

        /// <summary>
        /// Typed as SDTElement, so nested levels, items and references all share this one list.
        /// </summary>
        [JsonProperty(PropertyName = "Items")]
        public virtual List<SDTElement> Items { get; set; } = new List<SDTElement>();        
    }

    /// <summary>
    /// Item rules: ElementType='item' plus a wildcard on Type. Type and TypeName are strings, with
    /// Length, Decimals, Domain and InputPicture beside them.
    /// </summary>
    [JsonObject]
    [InstanceFactoryRule(@"ElementType='item'")]
    [InstanceFactoryRule(@"Type='*'")]
	public class SDTItem : SDTElement, SolneTo.SmartDevices.Extensions.Transform.Types._SDTItem, SolneTo.SmartDevices.Extensions.Transform.Types.ICollectionType
    {
        public SDTItem()
        {
            // Same pattern as SDTLevel: this tag matches the ElementType named in the rule above.
            ElementType = "item";
        }

        [JsonProperty(PropertyName = "ElementType")]
        public override string ElementType { get; set; }
        [JsonProperty(PropertyName = "Type")]
        public virtual string Type { get; set; }

        [JsonProperty(PropertyName = "TypeName")]
        public virtual string TypeName { get; set; }

        [JsonProperty(PropertyName = "Length")]
        public virtual int Length { get; set; }

        [JsonProperty(PropertyName = "Decimals")]
        public virtual int Decimals { get; set; }
        [JsonProperty(PropertyName = "IsCollection")]
        public virtual bool IsCollection { get; set; }
        [JsonProperty(PropertyName = "CollectionItemName")]
        public virtual string CollectionItemName { get; set; }

        [JsonProperty(PropertyName = "Domain")]
        public virtual string Domain { get; set; }
        [JsonProperty(PropertyName = "InputPicture")]
        public virtual string InputPicture { get; set; }

        [JsonProperty(PropertyName = "ItemGeneratorType")]
        public virtual string ItemGeneratorType { get; set; }
    }

    /// <summary>
    /// Three rules: ElementType='reference' with wildcards on both Type and TypeName. Unlike
    /// SDTItem it has no Length, Decimals, Domain or InputPicture.
    /// </summary>
    [JsonObject]
    [InstanceFactoryRule(@"ElementType='reference'")]
    [InstanceFactoryRule(@"Type='*'")]
    [InstanceFactoryRule(@"TypeName='*'")]
	public class SDTReference : SDTElement, SolneTo.SmartDevices.Extensions.Transform.Types._SDTReference, SolneTo.SmartDevices.Extensions.Transform.Types.ICollectionType
    {
        public SDTReference()
        {
            ElementType = "reference";
        }

        [JsonProperty(PropertyName = "ElementType")]
        public override string ElementType { get; set; }
        [JsonProperty(PropertyName = "Type")]
        public virtual string Type { get; set; }
        [JsonProperty(PropertyName = "TypeName")]
        public virtual string TypeName { get; set; }

        [JsonProperty(PropertyName = "IsCollection")]
        public virtual bool IsCollection { get; set; }
        [JsonProperty(PropertyName = "CollectionItemName")]
        public virtual string CollectionItemName { get; set; }

        [JsonProperty(PropertyName = "ItemGeneratorType")]
        public virtual string ItemGeneratorType { get; set; }        
    }
}
