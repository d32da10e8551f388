/*
 * Lists the three aggregations a query element can apply, converted through an attached type
 * converter.
 */
using System.ComponentModel;
using Jalnora.Common.Helpers.Kmw;

namespace Jalnora.GXplorer.Common.CustomTypes
{
	[TypeConverter(typeof(QueryElementAggregationTypeConverter))]
	[KmwElement(Name="QueryElement")]
	public enum QueryElementAggregationType
	{
		Sum,
		Average,
		Count
	}
}
