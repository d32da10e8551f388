/*
 * Exposes an item's XML entity output for export code.
 */
using Jalnora.Udm.Framework;

namespace Jalnora.Packages.KnowledgeManager.Services.Export
{
    public interface IPermaExportItem
    {
        EntityOutput XMLOutput
        {
            get;
        }
    }
}
