/*
 * Returns its Items sorted by ItemSpec through SortedItems. Setting Items copies the input into a
 * list, Execute sorts that list in place, and both getters return new arrays; if Execute hasn't
 * run, SortedItems keeps the input order.
 */
using System.Collections.Generic;
using Microsoft.Build.Framework;
using Microsoft.Build.Utilities;

namespace Aldanix.MSBuild.Tasks
{
    public class SortItemsTask : Task
    {
        private List<ITaskItem> m_Items;

        [Required]
        public ITaskItem[] Items
        {
            set { m_Items = new List<ITaskItem>(value); }
            get { return m_Items.ToArray(); }
        }

        [Output]
        public ITaskItem[] SortedItems
        {
            get
            {
                return m_Items.ToArray();
            }
        }

        public override bool Execute()
        {
            // string.CompareTo compares with the current culture, not ordinally, and List.Sort
            // isn't stable, so items with equal ItemSpec may swap places.
            m_Items.Sort(new ItemComparer());
            return true;
        }

        private class ItemComparer : IComparer<ITaskItem>
        {
            public int Compare(ITaskItem x, ITaskItem y)
            {
                return x.ItemSpec.CompareTo(y.ItemSpec);
            }
        }
    }
}
