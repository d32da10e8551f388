/*
 * Narrows the aggregation choices offered for a query element to those that fit its attribute's
 * database type. GetStandardValues reads the element's attribute, or the attribute of the element
 * it aggregates. It lists Sum, Average and Count for BIT, FLOAT and NUMERIC types, and only Count
 * for any other type.
 */
using System;
using System.Collections;
using System.ComponentModel;

using Jalnora.Common.Properties;
using static Jalnora.Common.Properties.PropertyManager;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Parts;
using Jalnora.GXplorer.Common.Parts;

namespace Jalnora.GXplorer.Common.CustomTypes
{
	public class QueryElementAggregationTypeConverter : EnumConverter
	{
		public QueryElementAggregationTypeConverter(Type type) : base(type)
		{
		}

		private PropertySpecDescriptor GetSpecDescriptor(ITypeDescriptorContext context)
		{
			if (context != null && context.PropertyDescriptor is PropertySpecDescriptor)
				return context.PropertyDescriptor as PropertySpecDescriptor;

			return null;
		}


		/// <summary>
		/// BIT and FLOAT return from the switch, and NUMERIC is caught by the final comparison, so
		/// exactly these three types get the full list.
		/// </summary>
		private bool ShowAllAggregationTypeValues(eDBType type)
		{
			switch (type)
			{
				case eDBType.BIT:
				case eDBType.FLOAT:
					return true;
			}
			return (type == eDBType.NUMERIC);
		}

		private StandardValuesCollection GetStandardValues(eDBType type)
		{
			ArrayList values = new ArrayList();
			if (this.ShowAllAggregationTypeValues(type))
			{
				values.Add(QueryElementAggregationType.Sum);
				values.Add(QueryElementAggregationType.Average);
				values.Add(QueryElementAggregationType.Count);
			}
			else
			{
				values.Add(QueryElementAggregationType.Count);
			}
			return new StandardValuesCollection(values);
		}

		public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
		{
			// Both context and its Instance must be non-null, and Instance must be a QueryElement.
			// A missing attribute, or an element two or more aggregation levels deep, is treated
			// as NUMERIC and so offers all three values.
			QueryElement queryElement = context.Instance as QueryElement;

			if (queryElement.AggregatedQueryElement == null)
			{
				if (queryElement.Attribute == null)
				{
					return this.GetStandardValues(eDBType.NUMERIC);
				}
				return this.GetStandardValues(queryElement.Attribute.Type);
			}
			else if (queryElement.AggregatedQueryElement.AggregatedQueryElement == null)
			{
				if (queryElement.AggregatedQueryElement.Attribute == null)
				{
					return this.GetStandardValues(eDBType.NUMERIC);
				}
				return this.GetStandardValues(queryElement.AggregatedQueryElement.Attribute.Type);
			}
			return this.GetStandardValues(eDBType.NUMERIC);
		}
	}
}
