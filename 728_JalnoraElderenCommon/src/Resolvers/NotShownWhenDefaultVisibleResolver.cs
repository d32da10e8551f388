/*
 * Shows a property once its value differs from its default.
 */
using System;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class NotShownWhenDefaultVisibleResolver : IVisibleResolver2
	{
		/// <summary>
		/// The single-argument overload has no definition to check against, so it shows the
		/// property unconditionally.
		/// </summary>
		public bool IsVisible(IPropertyBag properties)
		{
			return true;
		}

		public bool IsVisible(IPropertyBag properties, PropDefinition definition)
		{
			return !properties.IsPropertyDefault(definition.Name);
		}

		public String[] GetDependencies()
		{
			return null;
		}
	}
}
