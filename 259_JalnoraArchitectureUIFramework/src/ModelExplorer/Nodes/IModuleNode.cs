/*
 * Contract for a model explorer node exposing its read-only Module.
 */
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Architecture.UI.Framework.ModelExplorer.Nodes
{
    public interface IModuleNode
    {
        Module Module { get; }
    }
}
