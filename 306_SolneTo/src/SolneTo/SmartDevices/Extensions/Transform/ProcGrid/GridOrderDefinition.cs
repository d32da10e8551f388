/*
 * JSON models for a grid's ordering, group-by columns and paging settings. They only hold data.
 * Their lists start empty so callers can add entries without a null check, and numeric and boolean
 * properties default to 0 and false.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace SolneTo.SmartDevices.Extensions.Transform.ProcGrid
{
	[JsonObject]
	public class GridOrderDefinition
	{
		[JsonProperty(PropertyName = "Name")]
		public virtual string Name { get; set; }

		[JsonProperty(PropertyName = "OrderedBy")]
		public virtual int OrderedBy { get; set; }

		[JsonProperty(PropertyName = "GroupBy")]
		public virtual List<string> GroupBy { get; set; } = new List<string>();

		[JsonProperty(PropertyName = "GroupDescriptionAttribute")]
		public virtual string GroupDescriptionAttribute { get; set; }
	}

	/// <summary>
	/// Paging settings: a paging type, a page size, and flags for the refresh and paginate actions.
	/// </summary>
	[JsonObject]
	public class GridControllerPaging 
	{
		[JsonProperty(PropertyName = "Type")]
		public virtual string Type { get; set; }

		[JsonProperty(PropertyName = "RowsPerPage")]
		public virtual int RowsPerPage { get; set; }

		[JsonProperty(PropertyName = "ActionRefresh")]
		public virtual bool ActionRefresh { get; set; }

		[JsonProperty(PropertyName = "ActionPaginate")]
		public virtual bool ActionPaginate { get; set; }
	}

	/// <summary>
	/// Close to GridOrderDefinition, but it groups by GroupedBy and has a Description in place of a
	/// name and a group description attribute.
	/// </summary>
	[JsonObject]
	public class GridControllerOrder
	{
		[JsonProperty(PropertyName = "OrderedBy")]
		public virtual int OrderedBy { get; set; }

		[JsonProperty(PropertyName = "Description")]
		public virtual string Description { get; set; }

		[JsonProperty(PropertyName = "GroupedBy")]
		public virtual List<string> GroupedBy { get; set; } = new List<string>();
	}
}
