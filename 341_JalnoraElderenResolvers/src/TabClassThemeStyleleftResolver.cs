/*
 * Adds only GetDependencies, which returns null, to the shared base.
 */
using System;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class TabClassThemeStyleleftResolver : TabClassThemeStyleResourceResolverBase
	{
		#region IResolver Members

		public String[] GetDependencies()
		{
			return null;
		}

		#endregion
	}
}
