/*
 * Supplies a list of selectable items together with their display strings, and finds the names
 * that start with typed text. Create returns a list-backed provider whose display string for each
 * item is read from a named property through PropertyAccessor; the base implementation uses
 * ToString.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Jalnora.Common.Collections;

namespace Jalnora.Common.Properties
{
    public abstract class OptionProvider<T>
    {
        public static OptionProvider<T> Create(IEnumerable<T> items, string nameProperty)
        {
            return new CollectionOptionProvider<T>(items, nameProperty);
            
        }
        public abstract IEnumerable<T> Items { get; }
        public virtual IEnumerable<string> Names
        {
            get
            {
                // Each name comes from GetString, so an override there also changes Names and
                // GetItems.
                return Items.ConvertAll<T, string>(GetString);
            }
        }

        public virtual string GetString(T obj)
        {
            return obj.ToString();
        }


        /// <summary>
        /// Case-insensitive prefix match, so "ab" matches "Abc" and "ABD"; an empty partialName
        /// matches every item, and true is returned only when at least one name matched.
        /// </summary>
        public bool GetItems(string partialName, out string[] results)
        {
            List<string> validNames = new List<string>();
            foreach (T item in Items)
            {
                string name = GetString(item);
                if (name.StartsWith(partialName, StringComparison.InvariantCultureIgnoreCase))
                    validNames.Add(name);
            }
            results = validNames.ToArray();
            return results.Length > 0;
        }
    }

    class CollectionOptionProvider<T> : OptionProvider<T>
    {
        readonly List<T> m_Items;
        readonly string m_NameProperty;
        public CollectionOptionProvider(IEnumerable<T> items, string nameProperty)
        {
            // The items are copied at creation, so later changes to the source sequence are not
            // seen.
            m_Items = new List<T>(items);
            m_NameProperty = nameProperty;
        }
        public override IEnumerable<T> Items
        {
            get { return m_Items; }
        }

        public override string GetString(T obj)
        {
            return PropertyAccessor.GetValueString(obj, m_NameProperty);
        }
    }
}
