/*
 * Contract for export items that may have to wait on a DependenciesTree.
 */
namespace Jalnora.Packages.KnowledgeManager.Services.ExportItems
{
    internal interface IOrderedExportItem
    {
        bool DependenciesAreReady(DependenciesTree dependenciesGraph);
    }
}
