/*
 * Holds a list of values together with a set of entity keys they depend on.
 * LazyRedundantCollection fills both from an XML string and a context only when they are first
 * requested. Values keep insertion order and duplicates, while dependencies are stored as
 * dictionary keys, so each key appears once.
 */
using System.Collections.Generic;
using System.ComponentModel;
using Jalnora.Udm.Framework;

namespace Jalnora.Elderen.Common.Helpers
{
    public class RedundantCollection<TItem> : IRedundantCollection<TItem>
    {
        private List<TItem> _values = new List<TItem>();
        /// <summary>
        /// Used as a set: the bool is always true and only the keys matter, so assigning an
        /// existing key again still leaves one entry.
        /// </summary>
        private Dictionary<EntityKey, bool> _dependencies = new Dictionary<EntityKey, bool>();

        public RedundantCollection() { }

        public RedundantCollection(IEnumerable<TItem> values, IEnumerable<EntityKey> dependencies)
        {
            AddValues(values);
            AddDependencies(dependencies);
        }

        /// <summary>
        /// Returns the live list rather than a copy (GetDependencies likewise returns the live key
        /// view), so later additions are visible through an earlier result.
        /// </summary>
        public virtual IEnumerable<TItem> GetValues()
        {
            return _values;
        }

        public void AddValue(TItem value)
        {
            _values.Add(value);
        }
        public void AddValues(IEnumerable<TItem> values)
        {
            _values.AddRange(values);
        }


        public virtual IEnumerable<EntityKey> GetDependencies()
        {
            return _dependencies.Keys;
        }

        public void AddDependency(EntityKey dependency)
        {
            _dependencies[dependency] = true;
        }

        public void AddDependencies(IEnumerable<EntityKey> dependencies)
        {
            foreach (EntityKey key in dependencies)
                AddDependency(key);
        }
    }

    public class LazyRedundantCollection<TItem> : RedundantCollection<TItem>
    {
        public delegate IEnumerable<TItem> GetValuesMethod(string xml, ITypeDescriptorContext context);
        public delegate IEnumerable<EntityKey> GetDependenciesMethod(string xml, ITypeDescriptorContext context);

        private bool _valuesLoaded;
        private GetValuesMethod _getValuesMethod;

        private bool _dependenciesLoaded;
        private GetDependenciesMethod _getDependenciesMethod;

        private string _xml;
        private ITypeDescriptorContext _context;

        public LazyRedundantCollection(string xml, ITypeDescriptorContext context, GetValuesMethod getValues, GetDependenciesMethod getDependencies)
        {
            _context = context;
            _xml = xml;
            _getValuesMethod = getValues;
            _getDependenciesMethod = getDependencies;
        }

        /// <summary>
        /// Calls the values loader at most once, on the first call, and appends its results after
        /// any items already added through AddValue. The flag is set only after loading succeeds,
        /// so if the loader throws, the next call tries again.
        /// </summary>
        public override IEnumerable<TItem> GetValues()
        {
            if (!_valuesLoaded)
            {
                AddValues(_getValuesMethod(_xml, _context));
                _valuesLoaded = true;
            }
            return base.GetValues();
        }

        /// <summary>
        /// Follows the same once-only rule for dependencies; keys returned by the loader merge with
        /// keys added earlier, and duplicates collapse.
        /// </summary>
        public override IEnumerable<EntityKey> GetDependencies()
        {
            if (!_dependenciesLoaded)
            {
                AddDependencies(_getDependenciesMethod(_xml, _context));
                _dependenciesLoaded = true;
            }
            return base.GetDependencies();
        }
    }
}
