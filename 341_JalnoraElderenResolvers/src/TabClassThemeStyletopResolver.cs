/*
 * Adds only a GetDependencies that returns null to the shared resource-manager base class.
 */
using System;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class TabClassThemeStyletopResolver : TabClassThemeStyleResourceResolverBase
	{
		#region IResolver Members

		public String[] GetDependencies()
		{
			return null;
		}

		#endregion
	}
}
