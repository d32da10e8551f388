/*
 * Holds the settings for one object browser load: the filter, the date loading, the result limit
 * and the partial-update schedule. The constructor picks the update schedule based on whether the
 * object cache is available and on the date filter. LimitReached is the stopping check used while
 * items are collected.
 */
using System.Collections.Generic;
using Jalnora.Architecture.UI.Framework.Services;
using System;
using Jalnora.Common.Localization;
using Jalnora.Common.Helpers.Dates;
using Jalnora.Common.Helpers.GDI;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Core.UI.ToolWindows
{
    internal class ObjectBrowserOptions
    {
        public ObjectBrowserFilter Filter { get; private set; }
        public object BrowseFrom { get; internal set; }
        public bool LoadAllDates { get; set; }
        /// <summary>
        /// Zero or less means unlimited. The search path sets this to 200.
        /// </summary>
        public int LimitObjectCount { get; set; }
        public int PartialUpdateCount { get; set; }
        public decimal PartialUpdateIncreaseFactor { get; set; }
        public bool AllDescendents { get; internal set; }
        public IObjectFilter ObjectFilter { get; internal set; }
      
        public ObjectBrowserOptions(ObjectBrowserFilter filter)
        {
            if (filter == null)
                throw new ArgumentNullException(nameof(filter));

            Filter = filter;

            if (UIServices.Objects.Cache.IsAvailable)
            {
                if (filter.DateFilter != DateFilter.AfterSpecification)
                {
                    // With the cache available, partial updates are off unless the date filter is
                    // AfterSpecification, which reports every 2000 items.
                    PartialUpdateCount = 0;
                }
                else
                {
                    PartialUpdateCount = 2000;
                }
            }
            else
            {
                // Without the cache, the first report comes at 500 items, and the step grows by √2
                // (about 1.414) after each report.
                PartialUpdateCount = 500;
                PartialUpdateIncreaseFactor = (decimal)(Math.Sqrt(2));
            }
        }

        public bool LimitReached(IList<ObjectBrowserItem> items)
        {
           
            // For example, with a limit of 200 this returns true once the 200th item is added.
            return (LimitObjectCount > 0 && items.Count >= LimitObjectCount ? true : false);
        }

    }
}
