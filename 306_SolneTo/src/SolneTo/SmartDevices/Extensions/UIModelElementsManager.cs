/*
 * Collects the UI elements of every layout in a panel, or of a dashboard's item, into one list and
 * looks them up by control name. Each Initialize call appends to the list and never clears it.
 */
using System.Collections.Generic;
using SolneTo.SmartDevices.Extensions.Transform;
using Jalnora.Generators.Metadata.WWSD.Common;

namespace SolneTo.SmartDevices.Extensions
{
    public class UIModelElementsManager
    {
        public void Initialize(PanelDefinition panel)
        {
            CollectUIElements collector = new CollectUIElements();
            foreach (LayoutDefinition layout in panel.Layout)
            {
                collector.Apply(layout);
                uiElements.AddRange(collector.GetUIElementsAndContext());
            }
        }
        
        public void Initialize(DashboardDefinition dashboard)
        {
            CollectUIElements collector = new CollectUIElements();

            collector.Apply(dashboard.Item);
            uiElements.AddRange(collector.GetUIElementsAndContext());       
        }

        /// <summary>
        /// Returns the first match in collection order, or the default value when nothing matches;
        /// FindAll returns every match.
        /// </summary>
        public UIElementAndContext Find(string controlName)
        {
            return uiElements.Find(c => c.UIElement.UIElementControlName == controlName);
        }

        public IEnumerable<UIElementAndContext> FindAll(string controlName)
        {
            return uiElements.FindAll(c => c.UIElement.UIElementControlName == controlName);
        }

        /// <summary>
        /// Filled only by the Initialize overloads.
        /// </summary>
        private List<UIElementAndContext> uiElements = new List<UIElementAndContext>();
    }
}
