/*
 * Keeps an ordered list of property definitions and several indexes over it: a case-insensitive
 * name index, a map from old ids (taken from each definition's "OldId" flag) to current names, a
 * reverse dependency map, optional property wrappers, and two display-name indexes built lazily.
 * Insert and Remove update the list, name index, rename map and dependency map together under one
 * lock. They also discard the cached name order and display-name indexes, so these are rebuilt
 * from the list on the next read. Name lookups try the current name first and then fall back to
 * the rename map.
 */
using System;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Common.Helpers.Strings;

namespace Jalnora.Common.Properties
{
    [Serializable]
	public class PropDefinitionCollection : IEnumerable<PropDefinition>
    {
        /// <summary>
        /// Held while the display-name indexes are built and while Insert or Remove change the list
        /// and its indexes.
        /// </summary>
        private readonly object m_LockInitializeDefinitions = new object();

		protected string m_ObjectClass;
		/// <summary>
		/// Holds insertion order; enumeration, the integer indexer and NameOrder all follow it.
		/// </summary>
		private readonly IList<PropDefinition> m_InnerArray;
        private readonly IDictionary<string, PropDefinition> m_DefinitionsByName;
        /// <summary>
        /// Null means stale: Insert, Remove and Clear set it to null, and
        /// InitializeDefinitionsByDisplayName rebuilds it, keyed by normalized display name.
        /// </summary>
        private IDictionary<string, IList<PropDefinition>> m_DefinitionsByDisplayName;
        /// <summary>
        /// Holds only definitions whose "DisplayName" flag differs from their DisplayName, keyed by
        /// the normalized flag value.
        /// </summary>
        private IDictionary<string, IList<PropDefinition>> m_DefinitionsByActualDisplayName;
        /// <summary>
        /// Built from the list on first read and reset to null by Insert, Remove and Clear.
        /// </summary>
        private ICollection<string> m_NameOrder;
        /// <summary>
        /// Maps the name of a property that others depend on to the names of the definitions whose
        /// resolvers report that dependency; keys use the default case-sensitive comparer.
        /// </summary>
        private readonly IDictionary<string, string[]> m_Dependencies;
        private IDictionary<string, IPropertyWrapper> m_PropertyWrappers;
        protected IContextResolver m_ContextResolver;
        /// <summary>
        /// Created on the first insert of a definition with an "OldId" flag; maps each old id to
        /// the definition's current name.
        /// </summary>
        private IDictionary<string, string> m_RenameMapping;

		public PropDefinitionCollection()
		{
			m_InnerArray = new List<PropDefinition>();
            m_DefinitionsByName = new Dictionary<string, PropDefinition>(StringComparer.OrdinalIgnoreCase);
            m_Dependencies = new Dictionary<string, string[]>();
		}

		public PropDefinitionCollection(string objClass) : this()
		{
			// Both null and empty class names are rejected.
			if (string.IsNullOrEmpty(objClass)) { throw new ArgumentNullException("objClass"); }
			m_ObjectClass = objClass;
		}

        public ICollection<string> NameOrder
        {
            get
            {
                if (m_NameOrder == null)
                {
                    m_NameOrder = new List<string>(m_InnerArray.Select(d => d.Name));
                }
                return m_NameOrder;
            }
        }

        public PropDefinition this[string propName]
        {
            get { return GetPropDefinition(propName); }
        }

        public ICollection<string> DisplayNameOrder
        {
            get
            {
                // The indexes are built first because they may have been discarded by an earlier
                // Insert, Remove or Clear.
                InitializeDefinitionsByDisplayName();
                return m_DefinitionsByDisplayName.Keys;
            }
        }

        /// <summary>
        /// Builds both display-name indexes in one pass over the list. A definition with
        /// DisplayName "Title" and flag DisplayName "Caption" is listed under the key for "Title"
        /// in the first index and under the key for "Caption" in the second. If the flag equals
        /// DisplayName exactly, it goes only into the first index.
        /// </summary>
        private void InitializeDefinitionsByDisplayName()
        {
            lock (m_LockInitializeDefinitions)
            {
                // Checking for null inside the lock means concurrent callers build the indexes
                // only once.
                if (m_DefinitionsByDisplayName == null)
                {
                    m_DefinitionsByDisplayName = new Dictionary<string, IList<PropDefinition>>(StringComparer.OrdinalIgnoreCase);
                    m_DefinitionsByActualDisplayName = new Dictionary<string, IList<PropDefinition>>(StringComparer.OrdinalIgnoreCase);

                    foreach (var definition in m_InnerArray)
                    {
                        var key = GetDisplayNameKey(definition.DisplayName);

                        IList<PropDefinition> currentDefinitions;
                        if (!m_DefinitionsByDisplayName.TryGetValue(key, out currentDefinitions))
                        {
                            m_DefinitionsByDisplayName[key] = currentDefinitions = new List<PropDefinition>();
                        }
                        currentDefinitions.Add(definition);

                        string actualDisplayName;
                        if (definition.HasFlag("DisplayName", out actualDisplayName) && (actualDisplayName != definition.DisplayName))
                        {
                            key = GetDisplayNameKey(actualDisplayName);
                            if (!m_DefinitionsByActualDisplayName.TryGetValue(key, out currentDefinitions))
                            {
                                m_DefinitionsByActualDisplayName[key] = currentDefinitions = new List<PropDefinition>();
                            }
                            currentDefinitions.Add(definition);
                        }
                    }
                }
            }
        }

        public IContextResolver ContextResolver
        {
            get { return m_ContextResolver; }
            set { m_ContextResolver = value; }
        }

        public int Count
        {
            get
            {
                return m_InnerArray.Count;
            }
        }

        public PropDefinition this[int index]
        {
            get { return m_InnerArray[index]; }
        }

        #region dependencias de propiedades
       
        /// <summary>
        /// Appends this definition's name to the entry of each dependency its resolvers report,
        /// replacing the stored array with a longer copy. For example, an entry "A" holding ["X"]
        /// becomes ["X","Y"] when Y, which depends on A, is added.
        /// </summary>
        private void SetDependencies(PropDefinition value)
        {
            if (value.Resolvers == null)
                return;
            foreach (var dep in value.Resolvers.GetDependencies())
            {
                string[] values;
                if (m_Dependencies.TryGetValue(dep, out values))
                {
                    string[] newValues = new string[values.Length + 1];
                    values.CopyTo(newValues, 0);
                    newValues[values.Length] = value.Name;
                    m_Dependencies[dep] = newValues;
                }
                else
                    m_Dependencies.Add(dep, new[] { value.Name });
            }
        }

        /// <summary>
        /// Removes this definition's name from each dependency entry by building a shorter copy.
        /// For ["X","Y","Z"], removing Y finds index 1, copies "X", then copies the one element
        /// after it, giving ["X","Z"]. An entry left with no names is dropped.
        /// </summary>
        private void RemoveDependencies(PropDefinition value)
        {
            if (value.Resolvers == null)
                return;
            foreach (var dep in value.Resolvers.GetDependencies())
            {
                string[] values;
                if (m_Dependencies.TryGetValue(dep, out values))
                {
                    int idx = Array.IndexOf(values, value.Name);
                    if (idx != -1)
                    {
                        // A single-element array that matches is removed as a whole key rather
                        // than stored as an empty array.
                        if (values.Length > 1)
                        {
                            String[] cleanedValues = new string[values.Length - 1];
                            Array.Copy(values, 0, cleanedValues, 0, idx);
                            Array.Copy(values, idx + 1, cleanedValues, idx, cleanedValues.Length - idx);
                            m_Dependencies[dep] = cleanedValues;
                        }
                        else
                            m_Dependencies.Remove(dep);
                    }
                }
            }
        }

        /// <summary>
        /// Returns the stored array itself, or an empty array when nothing depends on the name.
        /// </summary>
        public string[] GetDependants(string propName)
        {
            string[] retVal;
            if (m_Dependencies.TryGetValue(propName, out retVal))
                return retVal;
            return Array.Empty<string>();
        }
        #endregion

        public string ObjClass
        {
            get { return m_ObjectClass; }
        }

        public void Add(PropDefinition value)
        {
            // Appending is an insert at the current count, so all index and cache upkeep happens
            // in Insert.
            Insert(value, m_InnerArray.Count);
        }

        public void AddRange(IEnumerable<PropDefinition> values)
        {
            foreach (PropDefinition value in values)
            {
                this.Add(value);
            }
        }

        /// <summary>
        /// The index follows List.Insert rules and must lie between 0 and Count. The "OldId" flag
        /// is split on commas without trimming, and an old id already mapped is pointed at this
        /// definition instead.
        /// </summary>
        public void Insert(PropDefinition value, int index)
        {
            lock (m_LockInitializeDefinitions)
            {
                m_InnerArray.Insert(index, value);
                m_DefinitionsByName[value.Name] = value;
                string oldId;
                if (value.HasFlag("OldId", out oldId))
                {
                    if (m_RenameMapping == null)
                        m_RenameMapping = new Dictionary<string, string>();
                    string[] ids = oldId.Split(',');
                    foreach (var id in ids)
                    {
                        m_RenameMapping[id] = value.Name;
                    }
                }
                // Invalidates the derived views so later reads rebuild them with the new
                // definition.
                m_DefinitionsByDisplayName = null;
                m_DefinitionsByActualDisplayName = null;
                m_NameOrder = null;
                SetDependencies(value);
            }
        }

        public int IndexOf(PropDefinition value)
        {
            return m_InnerArray.IndexOf(value);
        }

        /// <summary>
        /// Looks the name up case-insensitively in the name index only, so an old id does not
        /// remove anything. Returns the removed position in the list, or -1 when the name is
        /// unknown.
        /// </summary>
        public int Remove(string name)
        {
            var index = -1;
            lock (m_LockInitializeDefinitions)
            {
                PropDefinition value;
                if (m_DefinitionsByName.TryGetValue(name, out value))
                {
                    m_DefinitionsByName.Remove(name);
                    index = m_InnerArray.IndexOf(value);
                    if (index != -1)
                    {
                        m_InnerArray.RemoveAt(index);
                    }

                    string oldId;
                    // Drops the old ids this definition registered, so lookups by them stop
                    // resolving.
                    if (value.HasFlag("OldId", out oldId) && m_RenameMapping != null)
                    {
                        string[] ids = oldId.Split(',');
                        foreach (var id in ids)
                        {
                            m_RenameMapping.Remove(id);
                        }
                    }
                    m_DefinitionsByDisplayName = null;
                    m_DefinitionsByActualDisplayName = null;
                    m_NameOrder = null;
                    RemoveDependencies(value);
                }
            }
            return index;
        }

        /// <summary>
        /// Display names from definitions and from callers go through the same normalizer, so
        /// lookups match the keys built by InitializeDefinitionsByDisplayName.
        /// </summary>
        private static string GetDisplayNameKey(string displayName)
        {
            return MethodNameNormalizer.NormalizeString(displayName);
        }

        /// <summary>
        /// Keyed by the wrapper's Name with the default comparer; a later wrapper with the same
        /// name replaces the earlier one.
        /// </summary>
        public void Add(IPropertyWrapper wrapper)
        {
            if (m_PropertyWrappers == null)
            {
                m_PropertyWrappers = new Dictionary<string, IPropertyWrapper>();
            }
            m_PropertyWrappers[wrapper.Name] = wrapper;
        }

        /// <summary>
        /// Resets the list and name index and discards the cached views, the wrappers and the
        /// rename map.
        /// </summary>
        public void Clear()
        {
            m_InnerArray.Clear();
            m_DefinitionsByName.Clear();
            m_DefinitionsByDisplayName = null;
            m_DefinitionsByActualDisplayName = null;
            m_NameOrder = null;
            m_PropertyWrappers = null;
            m_RenameMapping = null;
        }

        public bool Contains(PropDefinition item)
        {
            return m_InnerArray.Contains(item);
        }

        public bool Contains(string name)
        {
            // True for a current name, matched case-insensitively, or for a registered old id,
            // matched case-sensitively.
            return m_DefinitionsByName.ContainsKey(name) || (m_RenameMapping!=null && m_RenameMapping.ContainsKey(name));
        }

        /// <summary>
        /// Tries the current name first. An old id is resolved to its new name, which is then
        /// looked up again. Returns null if neither lookup finds a definition.
        /// </summary>
        public PropDefinition GetPropDefinition(string name)
        {
            PropDefinition ret;
            if (m_DefinitionsByName.TryGetValue(name, out ret))
                return ret;

            string newName;
            if (m_RenameMapping != null && m_RenameMapping.TryGetValue(name, out newName))
            {
                if (m_DefinitionsByName.TryGetValue(newName, out ret))
                    return ret;
            }
            return null;
        }
        public PropDefinition GetPropDefinitionByDisplayName(string displayName)
        {
            // Because of the concatenation order below, a match on the "DisplayName" flag wins
            // over a match on the plain DisplayName.
            return GetPropDefinitionByDisplayNameEnum(displayName).FirstOrDefault();
        }
        public IEnumerable<PropDefinition> GetPropDefinitionByDisplayNameEnum(string displayName)
        {
            InitializeDefinitionsByDisplayName();
            var key = GetDisplayNameKey(displayName);
            // Matches from the flag-based index come first, followed by matches on DisplayName.
            return GetPropDefinitionByDisplayNameKeyEnum(m_DefinitionsByActualDisplayName, key).Concat(GetPropDefinitionByDisplayNameKeyEnum(m_DefinitionsByDisplayName, key));
        }
        private IEnumerable<PropDefinition> GetPropDefinitionByDisplayNameKeyEnum(IDictionary<string, IList<PropDefinition>> definitions, string displayNameKey)
        {
            IList<PropDefinition> ret;
            // An unknown key yields an empty sequence rather than null, so Concat and
            // FirstOrDefault above need no null checks.
            if (!definitions.TryGetValue(displayNameKey, out ret))
                return Array.Empty<PropDefinition>();
            return ret;

        }

        #region PropertyWrapper
        public bool ContainWrapper(string name)
        {
            // The wrapper map exists only after the first wrapper is added, so a null map means
            // none is present.
            return m_PropertyWrappers != null && m_PropertyWrappers.ContainsKey(name);
        }

        public IPropertyWrapper GetPropertyWrapper(string name)
        {
            IPropertyWrapper ret;
            if (m_PropertyWrappers != null && m_PropertyWrappers.TryGetValue(name, out ret))
            {
                return ret;
            }
            return null;
        }
        #endregion

        public IEnumerator<PropDefinition> GetEnumerator()
        {
            return m_InnerArray.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return m_InnerArray.GetEnumerator();
        }
    }
}
