/*
 * Shows the property when ThemeReference points at a DesignSystem. The reference's entity type is
 * compared with the GUID of the DesignSystem type.
 */
using System;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Objects;
namespace Jalnora.Elderen.Common.Resolvers.Visible
{
	public class DesignSystemSelectedVisibleResolver : IVisibleResolver	
	{
		static readonly string[]
			s_Dependencies = new string[] { "ThemeReference" };
		public bool IsVisible(IPropertyBag properties)
		{
			KBObjectReference reference = properties.GetPropertyValue<KBObjectReference>("ThemeReference");
			Guid DesignSystemGuid = typeof(DesignSystem).GUID;
			// The null-conditional chain yields null when the reference or its key is missing, and
			// Guid.Equals returns false for null.
			return DesignSystemGuid.Equals(reference?.EntityKey?.Type);
		}

		public string[] GetDependencies()
		{
			return s_Dependencies;
		}
	}
}
