/*
 * Maps organizational unit definitions to their units through a Hash2Levels, storing units as
 * inner keys with null values. It can own its map, or it can wrap one handed to it;
 * ProcessInstanceOrganizationalUnitsCache hands it the live subtree of one process instance.
 */
using System;
using System.Collections.Generic;

namespace PelnoDor.Cache
{
    public class OrganizationalUnitsCache
    {
        private Hash2Levels _hash = new Hash2Levels();

        public OrganizationalUnitsCache()
        {
        }

        public OrganizationalUnitsCache(Hash2Levels hash)
        {
            // Keeps the given map without copying, so when it comes from
            // ProcessInstanceOrganizationalUnitsCache, Add and Clear change that instance's stored
            // data.
            _hash = hash;
        }

        public int Count
        {
            get
            {
                return _hash.Count;
            }
        }

        public void Add (string organizationalUnitDefinition, string organizationalUnit)
        {
            // A duplicate definition and unit pair is ignored.
            _hash.Add(organizationalUnitDefinition, organizationalUnit);
        }

        public bool Contains(string organizationalUnitDefinition)
        {
            return _hash.Contains(organizationalUnitDefinition);
        }

        public bool Contains(string organizationalUnitDefinition, string organizationalUnit)
        {
            return _hash.Contains(organizationalUnitDefinition, organizationalUnit);
        }

        public List<string> GetOrganizationalUnitDefinitions()
        {
            return _hash.GetKeys();
        }

        public List<string> GetOrganizationalUnits(string organizationalUnitDefinition)
        {
            return _hash.GetKeys(organizationalUnitDefinition);
        }

        public override string ToString()
        {
            return _hash.ToString();
        }

        /// <summary>
        /// On a shared view, this empties the instance's definitions but leaves the instance key
        /// itself in the parent.
        /// </summary>
        public void Clear()
        {
            _hash.Clear();
        }
    }
}
