/*
 * Always reports the property as visible, while naming OBJ_DATATYPE as its only dependency.
 */
using System;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class DesignSystemVisibleResolver : IVisibleResolver
	{
		public bool IsVisible(IPropertyBag properties)
		{
			return true;
		}

		public String[] GetDependencies()
		{
			return new string[] { "OBJ_DATATYPE" };
		}
	}
}
