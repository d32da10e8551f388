/*
 * Writes a user control's name fields, visibility and DisabledOnLoad flag as properties through
 * the base setters, which drop values equal to the knowledge-base defaults.
 */
using Jalnora.Generators.Metadata.WWSD.Common;

namespace SolneTo.SmartDevices.Extensions.Transform.UC
{
    class UsercontrolBinding : BaseUsercontrolBinding
    {
        public static void BindProperties(UsercontrolDefinition data, ComponentDefinition panel)
        {
            BaseUsercontrolBinding.setPropertyValue(data, "gxControlName", data.ControlName);
            BaseUsercontrolBinding.setPropertyValue(data, "belteRoName", data.ControlNameInfo.TestName);
            BaseUsercontrolBinding.setPropertyValue(data, "gxOriginalName", data.ControlNameInfo.OriginalName);

            BaseUsercontrolBinding.setPropertyValue(data, "Visible", data.Visible);
            // Passes null when there is no DisabledOnLoad action, and the string setter skips
            // null, so the property appears only when the action exists.
            BaseUsercontrolBinding.setPropertyValue(data, "DisabledOnLoad", data.UIActionsInfo.ContainsKey("DisabledOnLoad") ? "true" : null);
        }
    }
}
