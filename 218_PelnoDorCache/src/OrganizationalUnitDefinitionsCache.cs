/*
 * Keeps a set of organizational unit definitions, each paired with organizational units, by
 * passing every call straight to one Hash2Levels instance. The definition always goes as the first
 * argument and the unit as the second. The class adds no checks or state of its own.
 */
using System;
using System.Collections.Generic;

namespace PelnoDor.Cache
{
    public class OrganizationalUnitDefinitionsCache
    {
        /// <summary>
        /// This store is used unless the second constructor replaces it. With a Hash2Levels passed
        /// in, this cache reads and changes the same entries as any other holder of that instance.
        /// </summary>
        Hash2Levels _hash = new Hash2Levels();
		
        public OrganizationalUnitDefinitionsCache()
        {
        }
		
        public OrganizationalUnitDefinitionsCache(Hash2Levels hash)
        {
            _hash = hash;
        }

        public int Count
        {
            get
            {
                return _hash.Count;
            }
        }
        
        public void Add(string organizationalUnitDefinition, string organizationalUnit)
        {
            _hash.Add(organizationalUnitDefinition, organizationalUnit);
        }
		
        public bool Contains(string organizationalUnitDefinition)
        {
            return _hash.Contains(organizationalUnitDefinition);
        }
		
        /// <summary>
        /// This overload tests a specific definition and unit pair, while the one-argument form
        /// tests the definition alone.
        /// </summary>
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
        /// This empties the wrapped store itself, so any other holder of a shared instance sees the
        /// entries gone too.
        /// </summary>
        public void Clear()
        {
            _hash.Clear();
        }
    }
}
