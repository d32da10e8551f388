/*
 * Describes a domain and its enumerated values as objects bound to JSON through Newtonsoft
 * attributes, each JSON key matching its property name. A Domain carries its type text, size,
 * pictures and a generator type string. ConvertDomainEnums later parses that string and rebuilds
 * each DomainEnumValue's ValueExpression from its Value text.
 */
using System.Windows.Forms;
using Jalnora.Generators.Metadata.WWSD.Common;
using System.Collections.Generic;
using SolneTo.SmartDevices.Extensions.Transform.NormalizeTypesStruc;
using Newtonsoft.Json;
using Jalnora.Generators.Tools;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Generators.Metadata.GXApp.Common
{
    [JsonObject]
    public class Domain : ITypesContainer, _Domain, ITyped
    {
        [JsonProperty(PropertyName = "Name")]
        public virtual string Name { get; set; }

        [JsonProperty(PropertyName = "Type")]
        public virtual string Type { get; set; }

        /// <summary>
        /// Length and Decimals are plain ints, so a JSON object without these keys leaves them at
        /// zero.
        /// </summary>
        [JsonProperty(PropertyName = "Length")]
        public virtual int Length { get; set; }
        
        [JsonProperty(PropertyName = "Decimals")]
        public virtual int Decimals { get; set; }

        /// <summary>
        /// IsPassword is kept as text rather than as a bool.
        /// </summary>
        [JsonProperty(PropertyName = "IsPassword")]
        public virtual string IsPassword { get; set; }

        [JsonProperty(PropertyName = "InputPicture")]
        public virtual string InputPicture { get; set; }

        [JsonProperty(PropertyName = "Picture")]
        public virtual string Picture { get; set; }

        [JsonProperty(PropertyName = "GeneratorType")]
        public virtual string GeneratorType { get; set; }

        /// <summary>
        /// Both lists start empty rather than null, so a Domain built without these keys can still
        /// be walked by the foreach in ConvertDomainEnums.
        /// </summary>
        [JsonProperty(PropertyName = "EnumValues")]
        public virtual List<DomainEnumValue> EnumValues { get; set; } = new List<DomainEnumValue>();

        [JsonProperty(PropertyName = "Imports")]
        public virtual List<TypeImport> Imports { get; set; } = new List<TypeImport>();
    }

    [JsonObject]
    public class DomainEnumValue : SolneTo.SmartDevices.Extensions.Transform._DomainEnumValue
    {
        [JsonProperty(PropertyName = "Value")]
        public virtual string Value { get; set; }

        [JsonProperty(PropertyName = "Name")]
        public virtual string Name { get; set; }

        [JsonProperty(PropertyName = "Description")]
        public virtual string Description { get; set; }

        /// <summary>
        /// Starts as an empty Expression. ConvertDomainEnums overwrites it with a date conversion
        /// call or a converted constant built from Value.
        /// </summary>
        [JsonProperty(PropertyName = "ValueExpression")]
        public virtual Expression ValueExpression { get; set; } = new Expression();
    }
}
