/*
 * Answers catalog requests from the server storage layer instead of a local file, so
 * KBCatalogService can swap it with FileCatalogManager behind ICatalogManager. It covers lookups
 * by location or name, listing, removal, deactivation, extra info and saving.
 */
using System.Collections.Generic;
using GeneXus.Server.Common.Services.Data;
using GeneXus.Server.Common.Services;
using Jalnora.Common.Exceptions;

namespace NormeTra.Common.Catalog
{
    /// <summary>
    /// Catalog kept in the server storage; every member forwards to
    /// DorveLiaServices.Storage.CatalogInterop and keeps no state of its own.
    /// </summary>
    public class DBCatalogManager : ICatalogManager 
    {            
        #region Constructors

        /// <summary>
        /// Needs no setup, because every call reaches the storage interop through the static
        /// DorveLiaServices entry point.
        /// </summary>
        public DBCatalogManager()
        {
               
        }
                
        #endregion

        #region ICatalogManager Members

        public KBCatalogEntry GetByLocation(string location)
        {
                return DorveLiaServices.Storage.CatalogInterop.GetByLocation(location);
        }

        public KBCatalogEntry GetByName(string name)
        {
                return DorveLiaServices.Storage.CatalogInterop.GetByName(name);
        }

        /// <summary>
        /// Each read of this property calls GetKBs again, so two enumerations can see different
        /// storage contents.
        /// </summary>
        public IEnumerable<KBCatalogEntry> Entries
        {
            get 
            {
                return DorveLiaServices.Storage.CatalogInterop.GetKBs();
            }
        }

        /// <summary>
        /// Runs the same storage query as Entries, because it simply returns that property.
        /// </summary>
        public IEnumerable<KBCatalogEntry> GetEntries()
        {
           
                return this.Entries;
            
        }

        public void RemoveLocation(string location)
        {
                DorveLiaServices.Storage.CatalogInterop.RemoveByLocation(location);
           
        }

        /// <summary>
        /// The value is passed on as a location, whereas FileCatalogManager.SetKBInactive matches
        /// the KB by name.
        /// </summary>
        public void SetKBInactive(string location)
        {
                DorveLiaServices.Storage.CatalogInterop.SetKBInactiveByLocation(location);
            
        }

        public void SetAdditionalInfo(string kbname, byte[] addInfo)
        {
                DorveLiaServices.Storage.CatalogInterop.SetAdditionalInfo(kbname, addInfo);
           
        }

        public void RemoveName(string name)
        {
                DorveLiaServices.Storage.CatalogInterop.RemoveByName(name);
            
        }

        public bool ContainsLocation(string location)
        {
                return DorveLiaServices.Storage.CatalogInterop.ContainsLocation(location);
            
        }

        public bool ContainsName(string name)
        {
                return DorveLiaServices.Storage.CatalogInterop.ContainsName(name);
            
        }

        /// <summary>
        /// Storage decides whether an entry with the same location or name is replaced or added.
        /// </summary>
        public void Add(KBCatalogEntry entry)
        {
                DorveLiaServices.Storage.CatalogInterop.Save(entry);
           
        }

        #endregion
    }
}
