using System;
using System.Collections.Generic;

using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Aldanix.Common.Controls
{
    /// <summary>
    /// Default implementation for item provider from a
    /// knowledge base
    /// </summary>
    public class KBObjectItemsProvider : IAutocompleteItemsProvider
    {
        /// <summary>
        /// Object type GUIDs to search. With none, nothing is returned.
        /// </summary>
        private List<Guid> m_Types;
        /// <summary>
        /// An object is included only when every filter accepts it. With no filters, everything
        /// passes.
        /// </summary>
        private List<Predicate<IKBObject>> m_Filters;

        public KBObjectItemsProvider()
        {
            this.m_Types = new List<Guid>();
            this.m_Filters = new List<Predicate<IKBObject>>();
        }

        #region IAutocompleteItemsProvider Members

        /// <summary>
        /// Types of KB objects
        /// </summary>
        public IList<Guid> Types
        {
            get { return this.m_Types; }
        }

        public IList<Predicate<IKBObject>> Filters
        {
            get { return this.m_Filters; }
        }

        /// <summary>
        /// Get items from types using the cache
        /// if cache is not avaiable return no items
        /// </summary>
        public IEnumerable<string> Items
        {
            get
            {
                // Without an available cache, the sequence is empty instead of failing.
                if (UIServices.Objects.Cache.IsAvailable)
                {
                    foreach (Guid guid in m_Types)
                    {
                        // Objects are read from the design model of the working environment, one
                        // type after another, in the order of Types.
                        IList<IKBObject> objects = UIServices.Objects.Cache.GetAll(UIServices.KB.WorkingEnvironment.DesignModel, guid);
                        foreach (IKBObject kbObject in objects)
                        {
                            if (CheckFilters(kbObject))
                                yield return kbObject.Object.QualifiedNameString;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Get items by partial name from types using the cache
        /// if cache is not available return no items
        /// </summary>
        /// <param name="partialName"></param>
        /// <returns></returns>
        public IEnumerable<string> GetItemsByPartialName(string partialName)
        {
            if (UIServices.Objects.Cache.IsAvailable)
            {
                foreach (Guid guid in m_Types)
                {
                    // Matching by partial name is left to the cache.
                    IList<IKBObject> objects = UIServices.Objects.Cache.GetByPartialName(
                        UIServices.KB.WorkingEnvironment.DesignModel,
                        guid, partialName);
                    foreach (IKBObject kbObject in objects)
                    {
                        if (CheckFilters(kbObject))
                            yield return kbObject.Object.QualifiedNameString;
                    }
                }
            }
        }

        #endregion

        private bool CheckFilters(IKBObject kbObject)
        {
            foreach (Predicate<IKBObject> filter in m_Filters)
            {
                if (!filter(kbObject))
                    return false;
            }
            return true;
        }
    }
}
