/*
 * Always shows the property and declares no dependencies. IsVisible is virtual, so derived
 * resolvers may narrow it.
 */
using System;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.Resolvers.Visible
{
	internal class ExoMethodIsFactoryVisibleResolver : IVisibleResolver
	{

		public virtual bool IsVisible(IPropertyBag properties)
		{
			return true;
		}

		public String[] GetDependencies()
		{
			return new string[] { };
		}
	}
}
