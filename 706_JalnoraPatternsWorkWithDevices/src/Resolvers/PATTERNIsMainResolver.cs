/*
 * Defines the IsMain flag that most resolvers in this folder test against false. It defaults to
 * false and is visible unless IsMaster compares equal to true, so IsMaster is its reported
 * dependency.
 */
using Jalnora.Common.Properties;
using Jalnora.Common.Collections;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Services;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Common.Helpers;

namespace Jalnora.Patterns.WorkWithDevices.Resolvers
{
	internal sealed class PATTERNIsMainResolver : ResolverBase, IDefaultResolver, IVisibleResolver
	{
		private static string[] m_dependencies = new string[]{"IsMaster"};

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// This default is the same false value that the IsMain checks elsewhere compare
			// against.
			value = false;
			return true;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{

			// A result of 0 means IsMaster is true, which hides IsMain.
			if(TypedCompare(propertyBag, "IsMaster", true) == 0)
			{
				return false;
			}

			return true;
		}
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	
	}
}
