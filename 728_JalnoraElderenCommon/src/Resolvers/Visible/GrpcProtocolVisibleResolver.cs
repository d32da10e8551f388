/*
 * Always shows the property, whatever the bag holds, and declares no dependencies (null).
 */
using System;
using Jalnora.Common.Helpers.IO;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.Resolvers.Visible
{
	public class GrpcProtocolVisibleResolver : IVisibleResolver
	{
		public bool IsVisible(IPropertyBag properties)
		{
			return true;
		}

		public String[] GetDependencies()
		{
			return null;
		}
	}
}
