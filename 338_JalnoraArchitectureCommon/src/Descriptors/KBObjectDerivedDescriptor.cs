/*
 * Describes object types derived from a base descriptor. The derived type takes its parts from the
 * base descriptor. It matches a type and property bag only when the base descriptor does and every
 * stored property value matches too. The private PropertyDictionary keeps each stored value with a
 * flag that lets a missing (null) bag value still match. The file also defines a part descriptor
 * built from a name, an icon resource and optional help, assembly and class data.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Diagnostics.CodeAnalysis;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Udm.Framework;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Udm.Framework.References;
using Jalnora.Common.Properties;

namespace Jalnora.Architecture.Common.Descriptors
{
    public class KBObjectDerivedDescriptor : KBObjectDescriptor
    {
        /// <summary>
        /// Entries compared by MatchesProperties. Each key maps to its value plus a flag saying
        /// whether that value is the default.
        /// </summary>
        private readonly PropertyDictionary __properties = new PropertyDictionary();
        private readonly KBObjectDescriptor _baseDescriptor;
        private Func<KBObject, bool> _initializeFunction;

        public Func<KBObject, bool> InitializeFunction
        {
            get { return _initializeFunction as Func<KBObject, bool>; }
            set { _initializeFunction = value as Func<KBObject, bool>; ; }
        }

        public KBObjectDescriptor BaseDescriptor
        {
            get { return _baseDescriptor as KBObjectDescriptor; }
        }

        public IDictionary<string, object> Properties
        {
            get { return __properties; }
        }

        /// <summary>
        /// Adding a name that is already stored throws ArgumentException, as Dictionary.Add does.
        /// With isTheDefaultValue set, a bag that has no value (null) for this name still matches.
        /// </summary>
        public void AddProperty(string propName, object value, bool isTheDefaultValue = false)
        {
            __properties.AddEntry(propName, value, isTheDefaultValue);
        }

        /// <summary>
        /// Parts are read from the base descriptor, not kept here, so AddPart acts on whatever
        /// collection the base returns.
        /// </summary>
        public override ICollection<Guid> Parts
        {
            get { return _baseDescriptor.Parts; }
        }

        public override KBObject CreateInstance(KBModel model)
        {
            return null;
        }

        public override void Initialize(KBObject obj)
        {
            return;
        }

        public override bool IsObject(IKBObject kbObject)
        {
            return true;
        }

        /// <summary>
        /// For example, if the base accepts the type but a stored "Kind" of "A" meets "B" in the
        /// bag, the result is false.
        /// </summary>
        public override bool IsInstance(Guid type, IPropertyBag properties)
        {
            return _baseDescriptor.IsInstance(type, properties) && MatchesProperties(properties);
        }

        private bool MatchesProperties(IPropertyBag properties)
        {
            // A null bag skips every property check, so only the base descriptor's verdict counts.
            if (properties == null)
                return true;

            foreach (KeyValuePair<string, (object Value, bool IsDefault)> entry in __properties)
            {
                object current = properties.GetPropertyValue(entry.Key);
                // An entry flagged as default matches an absent value. For example, stored
                // ("Kind", "A", default) against a bag with no "Kind" passes. Against "B" it fails
                // at the next check.
                if (current == null && entry.Value.IsDefault)
                    continue;
                // The static Equals handles nulls and uses the value's own Equals. So a
                // non-default stored null matches an absent value, and two equal boxed numbers
                // match.
                if (!Equals(current, entry.Value.Value))
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Exposes entries as plain name/value pairs and hides the default flag. Only the public
        /// tuple enumerator gives callers the flag.
        /// </summary>
        private class PropertyDictionary : IDictionary<string, object>, IEnumerable<KeyValuePair<string, (object Value, bool IsDefault)>>
        {
            private readonly IDictionary<string, (object Value, bool IsDefault)> _entries;

            public PropertyDictionary()
            {
                _entries = new Dictionary<string, (object Value, bool IsDefault)>();
            }

            public object this[string key]
            {
                get { return _entries[key].Value; }
                // Setting through the indexer adds or replaces the entry and always clears its
                // default flag.
                set { _entries[key] = (value, false); }
            }

            ICollection<string> IDictionary<string, object>.Keys
            {
                get { return _entries.Keys; }
            }

            ICollection<object> IDictionary<string, object>.Values
            {
                // Builds a new list on every call, so later changes to the dictionary do not show
                // in it.
                get { return _entries.Values.Select(entry => entry.Value).ToList(); }
            }

            public int Count
            {
                get { return _entries.Count; }
            }

            bool ICollection<KeyValuePair<string, object>>.IsReadOnly
            {
                get { return true; }
            }

            public void AddEntry(string key, object value, bool isDefault = false)
            {
                _entries.Add(key, (value, isDefault));
            }

            void IDictionary<string, object>.Add(string key, object value)
            {
                // Entries added through either dictionary interface are stored as non-default.
                AddEntry(key, value);
            }

            void ICollection<KeyValuePair<string, object>>.Add(KeyValuePair<string, object> item)
            {
                AddEntry(item.Key, item.Value);
            }

            public void Clear()
            {
                _entries.Clear();
            }

            bool ICollection<KeyValuePair<string, object>>.Contains(KeyValuePair<string, object> item)
            {
                return TryGetValue(item.Key, out object value) && Equals(value, item.Value);
            }

            bool IDictionary<string, object>.ContainsKey(string key)
            {
                return _entries.ContainsKey(key);
            }

            void ICollection<KeyValuePair<string, object>>.CopyTo(KeyValuePair<string, object>[] array, int arrayIndex)
            {
                // Writes from arrayIndex on without a bounds check, so an array that is too short
                // throws IndexOutOfRangeException part way through.
                foreach (KeyValuePair<string, object> pair in (IEnumerable<KeyValuePair<string, object>>)this)
                    array[arrayIndex++] = pair;
            }

            IEnumerator<KeyValuePair<string, object>> IEnumerable<KeyValuePair<string, object>>.GetEnumerator()
            {
                // The foreach here binds to the public tuple enumerator, so this does not call
                // itself.
                foreach (KeyValuePair<string, (object Value, bool IsDefault)> entry in this)
                    yield return new KeyValuePair<string, object>(entry.Key, entry.Value.Value);
            }

            public bool Remove(string key)
            {
                return _entries.Remove(key);
            }

            bool ICollection<KeyValuePair<string, object>>.Remove(KeyValuePair<string, object> item)
            {
                // Removes the key only when its stored value also equals item's value.
                return ((ICollection<KeyValuePair<string, object>>)this).Contains(item) && Remove(item.Key);
            }

            public bool TryGetValue(string key, out object value)
            {
                if (_entries.TryGetValue(key, out (object Value, bool IsDefault) entry))
                {
                    value = entry.Value;
                    return true;
                }
                value = null;
                return false;
            }

            IEnumerator IEnumerable.GetEnumerator()
            {
                // Non-generic enumeration yields name/value pairs, not the flagged tuples.
                return ((IEnumerable<KeyValuePair<string, object>>)this).GetEnumerator();
            }

            public IEnumerator<KeyValuePair<string, (object Value, bool IsDefault)>> GetEnumerator()
            {
                return _entries.GetEnumerator();
            }
        }
    }

    /// <summary>
    /// A part descriptor made from another descriptor (a model part shown as an object part).
    /// </summary>
    public class KBObjectPartDerivedDescriptor : KBObjectPartDescriptor
    {
        /// <summary>
        /// Name is set on the inherited descriptor. HelpString, ResourceAssembly and Type stay
        /// unset until assigned.
        /// </summary>
        public KBObjectPartDerivedDescriptor(string name, string iconResource)
        {
            Name = name;
            IconResource = iconResource;
        }

        public string IconResource { get; set; }

        public string HelpString { get; set; }

        public System.Reflection.Assembly ResourceAssembly { get; set; }

        /// <summary>The class of the parts described.</summary>
        public Type Type { get; set; }
    }
}
