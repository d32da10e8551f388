/*
 * Pins a target-framework setting to one hidden choice, netcoreapp2_0, which is also the default.
 * With a single entry in m_values and visibility always false, the list offers nothing else;
 * dependencies are null because no property is read.
 */
using System.Collections;
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class NETCORENETCORE_TARGETFRAMEWORKResolver : NETCOREResourceResolverBase, IDefaultResolver, IResolver, IVisibleResolver, IValuesResolver
	{		
		private static ValuesItem[] m_values = new ValuesItem[] { new ValuesItem("netcoreapp2_0", ".NET Core 2.0") };

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// Matches the code of the sole entry in m_values.
			value = "netcoreapp2_0";
			return true;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}
		
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}

		public object GetValueFromName(string name)
		{
			return GetValue(m_values, name);
		}

		public string GetNameFromValue(object value)
		{
			return GetName(m_values, value);
		}
		
		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}
}
