/*
 * Shows each comparer view on its own tab, keyed by side name in ComparerParts, and applies
 * frame-wide actions to every entry. The active view is the one whose tab is active, and part-mode
 * decisions read the selected parts from it. Swapping sides, color refreshes and release each loop
 * over all entries, and a tab change is passed on as a plain active-tab-changed notification. Each
 * PartEntry ties a view to its tab and page control.
 */
using System;
using System.Linq;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework.Services.Comparer;
using Jalnora.Architecture.UI.Framework.Services.Refactoring;
using Infragistics.Win.UltraWinTabControl;

namespace Jalnora.FrameworkDE.Comparer
{ 
    public sealed partial class CompositePartFrame : ComparerPartFrame
    {
        protected override PartMode CompareParts() {
            // Counts the side keys for which the active view currently has a selected part.
            var count = 0;
            ComparerParts.Keys.ToList().ForEach(s => {
                var part = ActiveView.GetSelectedPart(s);
                if (part != null)
                {
                    ++count;
                }
            });

            // Two selections give the combined mode. One gives Added whenever a "Left" key exists,
            // whichever side was selected, and Deleted otherwise. Zero or more than two fall
            // through to Modified.
            switch (count)
            {
                case 2:
                    return PartMode.ModifiedAdded_DeletedModified;
                case 1:
                    return ComparerParts.Keys.Contains("Left") ? PartMode.Added : PartMode.Deleted;
            }
            return PartMode.Modified;
        }

        private System.Collections.Generic.IEnumerable<UltraTabPageControl> GetPageControls()
        {
            return ComparerParts.Select(pair => pair.Value.PageControl);
        }

        private UltraTab[] GetTabs()
        {
            return ComparerParts.Select(pair => pair.Value.Tab).ToArray();
        }

        public override void SwapSides() {
            ComparerParts.Values.ToList().ForEach(part =>
            {
                part.View.SwitchSides();
                part.Tab.Text = part.View.SideName;
            });
        }

        public override void OnColorChanged() {
            ComparerParts.Values.ToList().ForEach(part => part.RefreshView());
        }

        public override void Release() {
            ComparerParts.Values.ToList().ForEach(part => part.View.DetachDiffFile().Dispose());

            base.Release();
        }

        private void OnTabControlActiveTabChanged(object sender, ActiveTabChangedEventArgs e) {
            OnActiveTabChanged(EventArgs.Empty);
        }

        // Properties
        protected override IComparerView ActiveView =>
            ComparerParts.Values.FirstOrDefault(part => part.Tab != null && part.Tab.Active)?.View;

        private bool IsPartShown(System.Collections.Generic.KeyValuePair<string, PartEntry> pair) {
            return true;
        }

        private class PartEntry
        {
            // Constructors
            public PartEntry(IComparerView view) {
                View = view;
            }

            // Properties
            public IComparerView View { get; }

            public UltraTab Tab { get; }

            public UltraTabPageControl PageControl { get; }

            public void RefreshView() {
                ReloadPageControl();
            }

            /// <summary>
            /// Clearing first leaves the view as the page's only control; a view that is not a
            /// Control makes the cast throw.
            /// </summary>
            private void ReloadPageControl() {
                PageControl.Controls.Clear();
                PageControl.Controls.Add((System.Windows.Forms.Control)View);
            }
        }
    }
}
