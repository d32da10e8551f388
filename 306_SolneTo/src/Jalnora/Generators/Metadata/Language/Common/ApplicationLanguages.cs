/*
 * Carries language settings from JSON through two separate roots. EnvLanguagesDefinition holds a
 * default language, a translation type and a list of languages, each with a name, language code,
 * country code and a string map of properties. LanguageMetadata holds a list of translations, each
 * with two strings under the single-letter keys "M" and "T".
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Jalnora.Generators.Metadata.Language.Common
{
    [JsonObject]
	public class EnvLanguagesDefinition
	{
        [JsonProperty(PropertyName = "DefaultLanguage")]
        public virtual string DefaultLanguage { get; set; }

        [JsonProperty(PropertyName = "TranslationType")]
        public virtual string TranslationType { get; set; }

        [JsonProperty(PropertyName = "Languages")]
        public virtual List<EnvLanguageDefinition> Languages { get; set; } = new List<EnvLanguageDefinition>();
	}

    [JsonObject]
	public class EnvLanguageDefinition
	{
        [JsonProperty(PropertyName = "Name")]
        public virtual string Name { get; set; }
        [JsonProperty(PropertyName = "LanguageCode")]
        public virtual string LanguageCode { get; set; }

        [JsonProperty(PropertyName = "CountryCode")]
        public virtual string CountryCode { get; set; }

        /// <summary>
        /// The JSON key here is lowercase "properties", unlike the other keys in this file.
        /// </summary>
        [JsonProperty(PropertyName = "properties")]
        public virtual Dictionary<string, string> Properties { get; set; } = new Dictionary<string, string>();
	
    }

    [JsonObject]
	public class LanguageMetadata
	{
        [JsonProperty(PropertyName = "Translations")]
        public virtual List<Translation> Translations { get; set; } = new List<Translation>();
        
    }

    [JsonObject]    
	public class Translation
	{
        [JsonProperty(PropertyName = "M")]
        public virtual string M { get; set; }

        [JsonProperty(PropertyName = "T")]
        public virtual string T { get; set; }
	}
}
