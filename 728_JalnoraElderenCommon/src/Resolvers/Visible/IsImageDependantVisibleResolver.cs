/*
 * Visibility follows only the hidden IsImageDependant feature flag. The bag is ignored and no
 * dependencies are declared.
 */
using System;
using Jalnora.Common.Helpers.IO;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.Resolvers.Visible
{
	public class IsImageDependantVisibleResolver : IVisibleResolver
	{
		public bool IsVisible(IPropertyBag properties)
		{
			return HiddenFeatureFlag.IsImageDependant;
		}

		public String[] GetDependencies()
		{
			return null;
		}
	}

}
