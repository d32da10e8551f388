// Stand-in for Crownwood.Magic.Collections.WizardPageCollection of the Crownwood.Magic library:
// the ordered pages of a WizardControl.
using System;
using System.Collections;
using Crownwood.Magic.Controls;

namespace Crownwood.Magic.Collections
{
    public class WizardPageCollection : CollectionBase
    {
        /// <summary>
        /// Raised after the pages changed.
        /// </summary>
        public event EventHandler Changed;

        public WizardPage this[int index]
        {
            get { return (WizardPage)List[index]; }
        }

        public void Add(WizardPage page)
        {
            List.Add(page);
        }

        public void AddRange(WizardPage[] pages)
        {
            foreach (WizardPage page in pages)
                Add(page);
        }

        protected override void OnClearComplete()
        {
            Changed?.Invoke(this, EventArgs.Empty);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            Changed?.Invoke(this, EventArgs.Empty);
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            Changed?.Invoke(this, EventArgs.Empty);
        }
    }
}
