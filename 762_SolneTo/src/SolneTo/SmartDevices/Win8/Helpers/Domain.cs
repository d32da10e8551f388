/*
 * Data shape for one domain definition, serialized with Json.NET.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace SolneTo.SmartDevices.Win8.Helpers
{
    public class Domain
    {
        public string Name { get; set; }
        public string Type { get; set; }
        public int Length { get; set; }
        public string IsPassword { get; set; }
        public string InputPicture { get; set; }
        public List<EnumValue> EnumValues { get; set; }
        /// <summary>
        /// Nullable, so a missing Decimals value stays null rather than becoming 0.
        /// </summary>
        public int? Decimals { get; set; }
        /// <summary>
        /// Read and written under the JSON name "Domain", not TypeDomain.
        /// </summary>
        [JsonProperty("Domain")]
        public string TypeDomain { get; set; }
    }
}
