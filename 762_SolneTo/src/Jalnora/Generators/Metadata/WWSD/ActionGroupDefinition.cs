/*
 * Serializable container for a list of WWBarActionGroup entries, read from the "actionGroup" JSON
 * key through the CollectionNormalizer converter; IsGroup always reports true.
 */
using Jalnora.Architecture.Common.Objects;
using static Jalnora.Elderen.Common.Properties;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Collections.Generic;

namespace Jalnora.Generators.Metadata.WWSD
{
    [JsonObject]
    public class ActionGroupDefinition 
    {
        public bool IsGroup => true;
        [JsonConverter(typeof(CollectionNormalizer<WWBarActionGroup>))]
        [JsonProperty(PropertyName = "actionGroup")]
        public List<WWBarActionGroup> ActionGroup { get; set; }

        public ActionGroupDefinition()
        {
            // Starting with an empty list keeps ActionGroup non-null when the key is absent.
            ActionGroup = new List<WWBarActionGroup>();
        }

    }
}
