/*
 * JSON record of one user control event: the component event name and the name of the action that
 * handles it.
 */
using Newtonsoft.Json;
namespace SolneTo.SmartDevices.Extensions.Transform.UC
{
    [JsonObject(MemberSerialization.OptIn)]
    public class UserControlDefinitionEvent
    {
        [JsonProperty(PropertyName = "ComponentEventName")]
        public virtual string ComponentEventName { get; set; }
        [JsonProperty(PropertyName = "HandlerName")]
        public virtual string HandlerName { get; set; }
    }
}
