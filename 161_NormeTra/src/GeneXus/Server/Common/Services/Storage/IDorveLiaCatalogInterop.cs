using System.Collections.Generic;
using NormeTra.Common.Catalog;

namespace GeneXus.Server.Common.Services.Storage
{
    /// <summary>
    /// The catalog kept in the server storage, as DBCatalogManager calls it.
    /// </summary>
    public interface IDorveLiaCatalogInterop
    {
        KBCatalogEntry GetByLocation(string location);
        KBCatalogEntry GetByName(string name);
        IEnumerable<KBCatalogEntry> GetKBs();
        void RemoveByLocation(string location);
        void RemoveByName(string name);
        void SetKBInactiveByLocation(string location);
        void SetAdditionalInfo(string kbname, byte[] addInfo);
        bool ContainsLocation(string location);
        bool ContainsName(string name);
        void Save(KBCatalogEntry entry);
    }
}
