/*
 * Supplies the default include-sparkline flag, copying IncludeSparkline from a query's default
 * output format and using false for any other object.
 */
using System;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;
using Jalnora.GXplorer.Common.Objects;

namespace Jalnora.Patterns.QueryDashboard.Resolvers.Object
{
	class IncludeSparklineResolver : IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			KBObject kbObject = ResolverHelper.GetKBObject(properties);
			if (kbObject is QueryObject)
			{
				QueryObject query = (kbObject as QueryObject);
				value = query.QueryStructurePart.DefaultOutputFormat.IncludeSparkline;
			}
			else
			{
				// Non-query objects, or no object, get false, and the method still returns true.
				value = false;
			}
			return true;
		}

		public string[] GetDependencies()
		{
			return new string[] { "Name", "Type" };
		}
	}
}
