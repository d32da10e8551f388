using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Architecture.Common.Services;

namespace Jalnora.Architecture.UI.Framework.Services
{
	/// <summary>
	/// Wrapper of the progress of a search
	/// </summary>
	public class SearchProgress
    {
		/// <summary>
		/// The search results
		/// </summary>
		public BasicSearchResults Results { get; set; }
		/// <summary>
		/// The message of the current progress
		/// </summary>
		public string StatusMessage { get; set; }
    }

    /// <summary>
    /// Basic results to UI search providers
    /// </summary>
    /// <remarks>
    /// This is a simplification of the SearchResults class to avoid UI services define SearchResult
    /// instead of IBasicResultItem interfaces implementations (that are much simpler to implement)
    /// </remarks>
    public class BasicSearchResults
    {
        private readonly Dictionary<string, IBasicResultItem> m_results = new Dictionary<string, IBasicResultItem>();

        /// <summary>
        /// Adds a new item to the results
        /// </summary>
        /// <param name="item"></param>
        public void Add(IBasicResultItem item)
        {
            // The key starts with a fresh GUID, so it never matches an earlier key and every call
            // stores the item. Adding the same item twice yields two results.
            string key = string.Format("{0}:{1}:{2}", Guid.NewGuid(), item.ObjectTypeName, item.ObjectName);
            
            if(!m_results.ContainsKey(key))
            {
                m_results.Add(key, item);
            }
        }
    
        /// <summary>
        /// The list of results
        /// </summary>
        public List<IBasicResultItem> Results
        {
            get
            {
                // Returns a new list on each call; changing it leaves the stored results
                // untouched.
                return m_results.Values.ToList();
            }
        }

        /// <summary>
        /// The number of results
        /// </summary>
        public int Count
        {
            get
            {
                return m_results.Count;
            }
        }

        /// <summary>
        /// Adds the items in the <paramref name="results"/> to <see cref="Results"/>
        /// </summary>
        /// <param name="results">The results to add</param>
        public void Add(BasicSearchResults results)
        {
            // Enumerates that snapshot list, so merging an instance into itself doubles it without
            // a collection-modified error.
            foreach (IBasicResultItem item in results.Results)
                Add(item);
        }
    }
}
