/*
 * Contract giving a component definition hashtables for its UI contexts and control context
 * references.
 */
namespace SolneTo.SmartDevices.Extensions.Transform.Context
{
    using System.Collections;

    public interface _ComponentDefinition
    {
        Hashtable ComponentUIControlContextReferences { get; set; }
        Hashtable ComponentUIContexts { get; set; }
    }
}
