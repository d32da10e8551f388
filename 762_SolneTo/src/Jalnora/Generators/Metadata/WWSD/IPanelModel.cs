/*
 * Panel model contract: names and identifiers, layout and data definition lists, actions,
 * generator state, object type and panel, plus a Process method returning an IPanelModel and a
 * per-attribute readonly check.
 */
using System.Collections.Generic;

namespace Jalnora.Generators.Metadata.WWSD
{
    public interface IPanelModel
    {
        string MetadataName { get; }
        string MetadataQualifiedName { get; }
        string ComponentId { get; }
        string ComponentName { get;  }
        string FullName { get; }

        List<LayoutDefinition> Layouts { get; }

        List<DataDefinition> Data { get; }

        ActionDefinitions Actions { get; }

        IEnumerable<ActionDefinition> ActionBarActions { get; }

        bool HasActions { get; }

        GeneratorState State { get; }

        string ObjectType { get; }

        PanelDefinition Panel { get; }

        IPanelModel Process();

        bool IsReadonlyAttribute(string attributeName);
    }
    /// <summary>
    /// Passed to ILayoutObject.Process, giving each layout object access to the panel model.
    /// </summary>
    public interface IPanelModelContext
    {
        IPanelModel PanelModel { get; }
    }
}
