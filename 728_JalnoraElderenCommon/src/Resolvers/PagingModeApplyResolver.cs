/*
 * The property applies when rows is applicable and its value is anything other than "<unlimited>".
 * When rows is missing or not applicable, MaxRows decides, and a MaxRows of 0 makes it not
 * applicable.
 */
using System;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class PagingModeApplyResolver : IApplyResolver
	{
		private readonly string[] s_dep = new string[] { "rows", "MaxRows" };

		public bool IsApplicable(IPropertyBag properties)
		{
			var bag = PropertiesObject.GetFrom(properties);
			var specDescriptor = bag.GetPropertyDescriptor("rows");
			if (specDescriptor != null && specDescriptor.IsApplicable)
				return !"<unlimited>".Equals(specDescriptor.Value);
			return (properties.GetPropertyValue<int>("MaxRows") != 0);
		}

		public string[] GetDependencies()
		{
			return s_dep;
		}
	}
}
