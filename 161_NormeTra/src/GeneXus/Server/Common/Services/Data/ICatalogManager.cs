using System.Collections.Generic;
using NormeTra.Common.Catalog;

namespace GeneXus.Server.Common.Services.Data
{
    /// <summary>
    /// A knowledge base catalog: the XML file one (FileCatalogManager) or the server storage one
    /// (DBCatalogManager), which KBCatalogService fronts.
    /// </summary>
    public interface ICatalogManager
    {
        KBCatalogEntry GetByLocation(string location);
        KBCatalogEntry GetByName(string name);
        IEnumerable<KBCatalogEntry> Entries { get; }
        void RemoveLocation(string location);
        void RemoveName(string name);
        void SetKBInactive(string location);
        void SetAdditionalInfo(string kbname, byte[] addInfo);
        bool ContainsLocation(string location);
        bool ContainsName(string name);
        void Add(KBCatalogEntry entry);
    }
}
