/*
 * Records, for each process instance, its organizational unit definitions and their units as
 * instance → definition → unit in a Hash3Levels. Instance ids are stored as decimal strings and
 * parsed back as long. Definition and unit names are trimmed on Add and on every Contains, so
 * padded and unpadded forms match. The two Get…Cache methods return views over one instance's
 * stored subtree.
 */
using System;
using System.Collections.Generic;

namespace PelnoDor.Cache
{
    public class ProcessInstanceOrganizationalUnitsCache
    {
        private Hash3Levels _hash = new Hash3Levels();

        public ProcessInstanceOrganizationalUnitsCache()
        {
        }

        public int Count
        {
            get
            {
                return _hash.Count;
            }
        }

        public void Add(long processInstance, string organizationalUnitDefinition, string organizationalUnit)
        {
            // Trim makes " A " and "A" the same key. A null definition or unit throws
            // NullReferenceException before anything is stored.
            _hash.Add(processInstance.ToString(), organizationalUnitDefinition.Trim(), organizationalUnit.Trim(), null);
        }

        public bool Contains(long processInstance)
        {
            return _hash.Contains(processInstance.ToString());
        }

        public bool Contains(long processInstance, string organizationalUnitDefinition)
        {
            return _hash.Contains(processInstance.ToString(), organizationalUnitDefinition.Trim());
        }

        public bool Contains(long processInstance, string organizationalUnitDefinition, string organizationalUnit)
        {
            return _hash.Contains(processInstance.ToString(), organizationalUnitDefinition.Trim(), organizationalUnit.Trim());
        }

        /// <summary>
        /// Turns the stored decimal strings back into longs, in the dictionary's enumeration order.
        /// </summary>
        public List<long> GetProcessInstances()
        {
            List<string> list = _hash.GetKeys();
            List<long> retorno = new List<long>();
            for (int i = 0; i < list.Count; i++)
            {
                retorno.Add(long.Parse(list[i]));
            }
            return retorno;
        }

        public List<string> GetOrganizationalUnitDefinitions(long processInstance)
        {
            return _hash.GetKeys(processInstance.ToString());
        }

        public List<string> GetOrganizationalUnits(long processInstance, string organizationalUnitDefinition)
        {
            // The definition is passed on without trimming, so it must already be in the trimmed
            // form that Add stored to match.
            return _hash.GetKeys(processInstance.ToString(), organizationalUnitDefinition);
        }

        /// <summary>
        /// Written from its caller (433's SdtWFCacheProcessInstancesOrganizationalUnits): the
        /// instance's definitions and their units, as a live view like GetOrganizationalUnitsCache.
        /// </summary>
        public OrganizationalUnitDefinitionsCache GetOrganizationalUnitDefinitionsCache(long processInstance)
        {
            return new OrganizationalUnitDefinitionsCache(_hash.GetItem(processInstance.ToString()));
        }

        public OrganizationalUnitsCache GetOrganizationalUnitsCache(long processInstance)
        {
            // For a known instance, the result shares that instance's stored subtree. For an
            // unknown instance, it wraps a new, detached empty map.
            return new OrganizationalUnitsCache(_hash.GetItem(processInstance.ToString()));
        }

        public override string ToString()
        {
            return _hash.ToString();
        }

        public void Clear()
        {
            _hash.Clear();
        }
    }
}
