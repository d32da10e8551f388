using System;
using System.Collections.Generic;
using Jalnora.Udm.Architecture.Common.CTreeDataObjects;
using Jalnora.Udm.Architecture.Common.CTreeKeys;
using Jalnora.Udm.Layers.Data.CTree.Providers;
using Jalnora.Common.Diagnostics;
using GXIOWrapper;


namespace Jalnora.Udm.Layers.Data.CTree.Mappers
{
    /// <summary>
    /// Handles reading and writing operations of the ModelEntityHistory.
    /// </summary>
    /// <remarks>
    /// Caution : this class is a MarshalByRefObject. Do not do a static reference to an object of this class !!!!
    /// </remarks>
	public class ModelEntityHistoryMapper : MarshalByRefObject
	{
        /// <summary>
        /// The mappers
        /// </summary>
        internal static CTreeMappers Mappers
        {
            get { return m_mappers; }
        }

        internal static CTreeProviders Providers
        {
            get { return m_providers; }
        }

        internal static int GetNextHistoryEntryId(ModelEntityHistoryKey key)
        {
            // The number comes from the stored table, so two callers asking before either inserts
            // can get the same value.
            return GXIOModelEntityHistoryWrapper.GetNextId(key);
        }

        #region Static fields
        /// <summary>
        /// The mappers
        /// </summary>
        private static CTreeMappers m_mappers = new CTreeMappers();
        /// <summary>
        /// Shared by every instance and every caller, since both fields are static and built once
        /// when the type is first used.
        /// </summary>
        private static CTreeProviders m_providers = new CTreeProviders();
        #endregion //Static fields

        #region Public methods
        /// <summary>
        /// Methods to work with ModelEntityHistory.
        /// </summary>  
        public ModelEntityHistoryMapper()
        {
        }

        /// <summary>
        /// Inserts a new dataobject in the persistent context.
        /// </summary>
        /// <param name="data">The ModelEntityHistoryData dataobject to insert.</param>
        /// <returns>The inserted ModelEntityHistoryDataobject.</returns>
        public ModelEntityHistoryData Insert(ModelEntityHistoryData data)
        {
            // The same object is returned, so callers see whatever the wrapper set on it during
            // the insert.
            GXIOModelEntityHistoryWrapper.Insert(data);
            return data;
        }

        /// <summary>
        /// Deletes a dataobject from the persistent context.
        /// </summary>
        /// <param name="data">The ModelEntityHistoryDataobject to Delete.</param>
        public void Delete(ModelEntityHistoryData data)
        {
            GXIOModelEntityHistoryWrapper.Delete(data);
        }

        /// <summary>
        /// Updates the persistent dataobject.
        /// </summary>
        /// <param name="data">The ModelEntityHistoryData dataobject to update.</param>
        public void Update(ModelEntityHistoryData data)
        {
            GXIOModelEntityHistoryWrapper.Update(data);
        }

        /// <summary>
        /// Validates the dataobject.
        /// </summary>
        /// <param name="data">The ModelEntityHistoryData dataobject to Validate.</param>
        /// <returns>Returns true if validation went ok.</returns>
        public bool Validate(ModelEntityHistoryData data)
        {
            // The messages collected here are thrown away; only the boolean reaches the caller.
            OutputMessages output = new OutputMessages();
            return Validate(data, output);
        }

        /// <summary>
        /// Validates the dataobject; validation always succeeds.
        /// </summary>
        /// <param name="data">The ModelEntityHistoryData dataobject to Validate.</param>
        /// <param name="output">The output.</param>
        /// <returns>Returns true if validation went ok.</returns>
        public bool Validate(ModelEntityHistoryData data, OutputMessages output)
        {
            return true;
        }

        /// <summary>
        /// Gets a ModelEntityHistoryData object from a persistent context acording with a specific key.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <returns>Returns a ModelEntityHistoryData object if it exists.</returns>
        public ModelEntityHistoryData Get(ModelEntityHistoryKey key)
        {
            // May be null when no entry matches the key.
            ModelEntityHistoryData data = GXIOModelEntityHistoryWrapper.Get(key);
            return data;
        }

        /// <summary>
        /// Gets the model entity history entries of a knowledge base.
        /// </summary>
        /// <returns>The model entity history entries </returns>
        public IEnumerable<ModelEntityHistoryData> GetByKB(string kB)
        {
            // Lazy iterator: nothing is read until enumeration starts, and each MoveNext reads one
            // more record. An empty knowledge base yields an empty sequence because the first read
            // returns null.
            ModelEntityHistoryData data = GXIOModelEntityHistoryWrapper.OnReadFirstKB(kB);
            while (data != null)
            {
                // Capture the cursor before handing the entry out; the caller may run other reads
                // on the same table while the iterator is suspended at the yield.
                var position = GXIOModelEntityHistoryWrapper.SavePosition(data);

                yield return data;

                // Put the cursor back where this entry was read so the next-record read continues
                // this knowledge base's scan instead of wherever the caller's reads left it.
                GXIOModelEntityHistoryWrapper.RestorePosition(position);

                // A null result ends the loop; the key passed keeps the scan to this knowledge
                // base's entries.
                data = GXIOModelEntityHistoryWrapper.OnReadNextKB(kB);

            }
        }

        #endregion Public methods
	}
}
