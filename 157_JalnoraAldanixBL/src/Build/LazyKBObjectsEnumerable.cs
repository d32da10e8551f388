/*
 * Holds a set of knowledge base objects as their keys only and loads each object from the model
 * while it is enumerated, so the objects themselves are not kept. Count comes from the key list
 * without loading anything. Copies share the model but get their own key list, and Difference
 * builds a new set without the other set's keys.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using System.Linq;
using Jalnora.Udm.Framework;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Aldanix.BL.Build
{
    public class LazyKBObjectsEnumerable<T> : IReadOnlyCollection<T> where T : KBObject
    {
        private KBModel model;
        private readonly List<EntityKey> keys;
        public LazyKBObjectsEnumerable(LazyKBObjectsEnumerable<T> elements)
        {
            // Copies the key list so that changes in the new instance, such as Difference
            // removals, do not touch the source.
            this.keys = new List<EntityKey>(elements.keys);
            this.model = elements.model;
        }
        public LazyKBObjectsEnumerable(IEnumerable<T> kbObjects, KBModel model)
        {
            this.model = model;
            // A null source gives an empty set rather than a failure.
            if (kbObjects != null)

            {
                this.keys = kbObjects.Select(o => o.Key).ToList();
            }
            else
            {
                this.keys = new List<EntityKey>();
            }
        }
        public int Count
        {
            get
            {
                return this.keys.Count;
            }
        }
        public IEnumerator<T> Enumerate()
        {
            foreach (EntityKey key in this.keys)
            {
                // Each enumeration fetches the objects from the model again by key.
                yield return (T)this.model.Objects.Get(key);
            }
        }

        // This method is required by the IEnumerable interface.
        IEnumerator<T> IEnumerable<T>.GetEnumerator()
        {
            return Enumerate();
        }

        // This method is required by the IEnumerable interface.
        IEnumerator IEnumerable.GetEnumerator()
        {
            return this.Enumerate();
        }

        public LazyKBObjectsEnumerable<T> Difference(LazyKBObjectsEnumerable<T> right)
        {
            LazyKBObjectsEnumerable<T> lazyKBObjectsEnumerableres = new LazyKBObjectsEnumerable<T>(this);
            // List.Remove drops one occurrence per key on the right, so a key held twice here and
            // once there keeps one copy.
            foreach (EntityKey key in right.keys)
                if (lazyKBObjectsEnumerableres.keys.Contains(key))
                    lazyKBObjectsEnumerableres.keys.Remove(key);
            return lazyKBObjectsEnumerableres;
        }
        public LazyKBObjectsEnumerable<T> Copy()
        {
            return new LazyKBObjectsEnumerable<T>(this);
        }
    }
}
