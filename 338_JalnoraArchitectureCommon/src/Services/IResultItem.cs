using System.Collections.Generic;
using Jalnora.Udm.Framework;

namespace Jalnora.Architecture.Common.Services
{
	/// <summary>
	/// Result item returned by a search operation
	/// </summary>
	public interface IResultItem : IBasicResultItem
	{
		/// <summary>
		/// Fields that identify and locate a search hit, plus its preview text and its relevance
		/// score.
		/// </summary>
		string content { get; }
		EntityKey Id { get; }
		string ObjUri { get; }
		string PartName { get; }
		string Tag { get; }
		string Uri { get; }
		int ModelId { get; }
		string Preview { get; }
		float Score { get; }
		/// <summary>
		/// List of inner results from a transaction search, the item is the search result of th TransactionSearch operation
		/// the Parts are the results of the KBObject Parts that matches the given criteriae
		/// </summary>
		List<IResultItem> Parts { get; }
	}
}
