/*
 * Shows the property exactly when the nine-patch readonly resolver reports a nine-patch file, and
 * reuses that resolver's dependency list.
 */
using System;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Objects.Themes;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class SingleImageNinePatchVisibleResolver : IVisibleResolver
	{
		public bool IsVisible(IPropertyBag properties)
		{
			return SingleImageNinePatchReadonlyResolver.IsNinePatchFile(properties);
		}

		public String[] GetDependencies()
		{
			return SingleImageNinePatchReadonlyResolver.Dependencies;
		}
	}
}
