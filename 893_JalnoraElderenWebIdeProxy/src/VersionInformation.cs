/*
 * Gathers statistics for a KB version when constructed. It counts attributes, tables and indexes,
 * counts each object type in a fixed list along with their total, and keeps the keys of
 * unreferenced entities that still resolve to objects. All data is loaded once in the constructor;
 * the properties then return the stored counts and the live lists.
 */
using System.Collections;
using System.Collections.Generic;
using Jalnora.Elderen.Common;

namespace Jalnora.Elderen.WebIdeProxy
{
    public class VersionInformation
    {

        #region  DATOS       
        
        private Jalnora.Architecture.Common.Objects.KBVersion m_version;
        private int m_total = 0;
        /// <summary>
        /// Attribute, table and index counts are kept apart and are never added to m_total.
        /// </summary>
        private int m_attCount = 0;
        private int m_tableCount = 0;
        private int m_indexCount = 0;
        List<ObjTypeCountItem> m_data = new List<ObjTypeCountItem>();
        List<GxEntityKey> m_unreferenced = new List<GxEntityKey>();

        #endregion
        #region Constructors

        /// <summary>
        /// Runs the type-count and unreferenced-entity queries straight away, so every property is
        /// ready after construction.
        /// </summary>
        internal VersionInformation(GxKbVersion version)
        {
            m_version = version.InnerKBVersion;
            LoadInfo();
        }
        #endregion
        #region Propiedades
        public int TotalObjectCount
        {
            get { return m_total; }
        }

        public int AttributeCount
        {
            get { return m_attCount; }
        }

        public int TableCount
        {
            get { return m_tableCount; }
        }

        public int IndexCount
        {
            get { return m_indexCount; }
        }

        public List<ObjTypeCountItem> ObjectTypeCount
        {
            get { return m_data; }
        }

        public List<GxEntityKey> UnreferencedObjects
        {
            get { return m_unreferenced; }
        }
        #endregion
        #region Metodos
        private void LoadInfo()
        {
            // All sixteen type GUIDs are requested in one call; the loop below picks out
            // attributes, tables and indexes by comparing keys with ObjClass identifiers.
            System.Guid[] typeIDs = new System.Guid[] { typeof(Jalnora.Elderen.Common.Objects.DataProvider).GUID, 
                                                typeof(Jalnora.Elderen.Common.Objects.DataSelector).GUID,
                                                typeof(Jalnora.Elderen.Common.Objects.DataView).GUID,
                                                typeof(Jalnora.Elderen.Common.Objects.ExternalObject).GUID,
                                                typeof(Jalnora.Elderen.Common.Objects.Group).GUID,
                                                typeof(Jalnora.Elderen.Common.Objects.Language).GUID,
                                                typeof(Jalnora.Elderen.Common.Objects.Procedure).GUID,
                                                typeof(Jalnora.Elderen.Common.Objects.Report).GUID,
                                                typeof(Jalnora.Elderen.Common.Objects.SDT).GUID,
                                                typeof(Jalnora.Elderen.Common.Objects.Theme).GUID,
                                                typeof(Jalnora.Elderen.Common.Objects.Transaction).GUID,
                                                typeof(Jalnora.Elderen.Common.Objects.WebPanel).GUID,
                                                typeof(Jalnora.Elderen.Common.Objects.WorkPanel).GUID,
                                                typeof(Jalnora.Elderen.Common.Objects.Attribute).GUID,
                                                typeof(Jalnora.Elderen.Common.Objects.Table).GUID,
                                                typeof(Jalnora.Elderen.Common.Objects.Index).GUID                                            
            };

            System.Collections.Generic.IDictionary<System.Guid, int> data = m_version.Model.KB.GetEntitiesTypeCount(m_version.Model, new List<System.Guid>(typeIDs));
            foreach (System.Collections.Generic.KeyValuePair<System.Guid, int> pair in data)
            {
                // Any key that matches none of the three ObjClass identifiers goes into the
                // per-type list and the total. Example: 5 procedures and 3 transactions give two
                // items and a total of 8.
                if (pair.Key == Jalnora.Elderen.Common.ObjClass.Attribute)
                {
                    m_attCount = pair.Value;
                }
                else if (pair.Key == Jalnora.Elderen.Common.ObjClass.Table)
                {
                    m_tableCount = pair.Value;
                }
                else if (pair.Key == Jalnora.Elderen.Common.ObjClass.Index)
                {
                    m_indexCount = pair.Value;
                }
                else
                {
                    System.Guid guid = pair.Key;
                    // The descriptor's Description becomes the item's type name.
                    Jalnora.Architecture.Common.Descriptors.KBObjectDescriptor kbOD = Jalnora.Architecture.Common.Packages.PackageManager.Manager.GetKBObjectDescriptor(guid);
                    ObjTypeCountItem item = new ObjTypeCountItem();
                    item.ObjTypeName = kbOD.Description;
                    item.Count = pair.Value;
                    m_data.Add(item);

                    m_total += pair.Value;
                }
            }
            System.Collections.Generic.IEnumerable<Jalnora.Udm.Framework.EntityKey> unrefs = m_version.Model.KB.GetUnReferencedEntities(m_version.Model);
            foreach (Jalnora.Udm.Framework.EntityKey key in unrefs)
            {
                // Only keys for which KBObject.Get returns an object in this model are kept; the
                // rest are skipped.
                if (Jalnora.Architecture.Common.Objects.KBObject.Get(m_version.Model, key) != null)
                {
                    m_unreferenced.Add(new GxEntityKey(key));
                }
            }
        }
        #endregion


    }
}
