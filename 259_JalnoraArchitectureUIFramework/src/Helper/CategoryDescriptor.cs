/*
 * Groups toolbox items under a name and an identifier. Copies made with the second constructor get
 * a new item list holding the same item references. They either share the source identifier or get
 * a fresh one.
 */
using System;
using System.Collections;
using Jalnora.Architecture.UI.Framework.Controls;
using Jalnora.Architecture.UI.Framework.Services;

namespace Jalnora.Architecture.UI.Framework.Helper
{
    public class CategoryDescriptor : ICategoryDescriptor
    {
        private readonly Guid id;
        private readonly string name;
        private readonly ArrayList items;

        public CategoryDescriptor(string name)
        {
            this.id = Guid.NewGuid();
            this.name = name;

            this.items = new ArrayList();
        }

        public CategoryDescriptor(CategoryDescriptor other, bool sameId)
        {
            this.id = sameId ? other.id : Guid.NewGuid();
            this.name = other.name;

            this.items = new ArrayList();
            this.items.AddRange(other.items);
        }

        public void Add(IToolboxItem item)
        {
            this.items.Add(item);
        }

        public Guid Id
        {
            get { return id; }
        }

        public string Name
        {
            get { return name; }
        }

        public IToolboxItem[] Items
        {
            get
            {
                // Returns a new array on each read, so callers can change it without touching the
                // stored list.
                return (IToolboxItem[])items.ToArray(typeof(IToolboxItem));
            }
        }
    }
}
