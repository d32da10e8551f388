/*
 * Holds one selection setting for a grid controller as a JSON record: an action type, a selection
 * flag, and the flag's expression, which starts as an empty Expression rather than null.
 */
using Jalnora.Generators.Metadata.WWSD.Common;


using Newtonsoft.Json;
namespace SolneTo.SmartDevices.Extensions.Transform.ProcGrid
{
    [JsonObject(MemberSerialization.OptIn)]
    public class GridControllerSelection
    {
        [JsonProperty(PropertyName = "ActionType")]
        public virtual string ActionType { get; set; }
        [JsonProperty(PropertyName = "SelectionFlag")]
        public virtual string SelectionFlag { get; set; }
        [JsonProperty(PropertyName = "SelectionFlagExpression")]
        public virtual Expression SelectionFlagExpression { get; set; } = new Expression();
    }
}
