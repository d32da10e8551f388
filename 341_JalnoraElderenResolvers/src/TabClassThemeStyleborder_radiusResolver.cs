/*
 * Adds only a GetDependencies that returns null to the shared resource-manager base.
 */
using System;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class TabClassThemeStyleborder_radiusResolver : TabClassThemeStyleResourceResolverBase
	{
		#region IResolver Members

		public String[] GetDependencies()
		{
			return null;
		}

		#endregion
	}
}
