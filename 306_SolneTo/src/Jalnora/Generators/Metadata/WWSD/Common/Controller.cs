/*
 * Holds JSON-bound metadata for a data definition: the start and count expressions of its
 * controller and its list of orders. Every member starts non-null.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using System.Xml.Serialization;
using System.Xml.Schema;
using Jalnora.Generators.Tools;

namespace Jalnora.Generators.Metadata.WWSD.Common
{
    [JsonObject]
    public class DataDefinitionControllerInfo
    {
        [JsonProperty(PropertyName = "Start")]
        public virtual Expression Start { get; set; } = new Expression();

        [JsonProperty(PropertyName = "Count")]
        public virtual Expression Count { get; set; } = new Expression();
    }

    [JsonObject]
    public class DataDefinitionOrders
    {
        /// <summary>
        /// The JSON key is lowercase "order" while the property is Order.
        /// </summary>
        [JsonProperty(PropertyName = "order")]
        public virtual List<WWOrder> Order { get; set; } = new List<WWOrder>();
    }
}
