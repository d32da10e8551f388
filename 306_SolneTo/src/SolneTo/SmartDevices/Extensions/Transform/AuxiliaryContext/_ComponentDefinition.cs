/*
 * Contract giving a component definition a hashtable for its UI model context.
 */
namespace SolneTo.SmartDevices.Extensions.Transform.AuxiliaryContext
{
    using System.Collections;

    public interface _ComponentDefinition
    {
        Hashtable ComponentUIModelContext { get; set; }
    }
}
