/*
 * Contract holding one WWSectionControlDefinition.
 */
using Jalnora.Generators.Metadata.WWSD.Common;

namespace SolneTo.SmartDevices.Extensions.Transform.UIModel
{
    public interface _WWSectionDefinition
    {
        WWSectionControlDefinition WWSectionControl { get; set; }
    }
}
