using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;

namespace Jalnora.Architecture.UI.Framework.Language
{
	/// <summary>
	/// Expansion manager interface
	/// </summary>
	public interface IExpansionManager
	{
		/// <summary>
		/// Gets the categories.
		/// </summary>
		/// <value>The categories.</value>
		StringCollection Categories { get; }

		/// <summary>
		/// Gets the entries.
		/// </summary>
		/// <value>The entries.</value>
		IEnumerable Entries { get; }
	
		/// <summary>
		/// Gets the entry.
		/// </summary>
		/// <param name="key">The key.</param>
		/// <returns></returns>
		IExpansionEntry GetEntry(string key);
		
		/// <summary>
		/// Gets the entries.
		/// </summary>
		/// <param name="category">The category.</param>
		/// <returns></returns>
		IEnumerable<IExpansionEntry> GetEntries(string category);
    }
}
