/*
 * Defines a flag that defaults to false and is read-only for every input. It is shown only when
 * IsPrompt does not compare equal to false. IsPrompt is reported as its dependency because
 * IsVisible reads it.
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
	internal sealed class PATTERNIsUserPromptResolver : ResolverBase, IDefaultResolver, IReadOnlyResolver, IVisibleResolver
	{
		private static string[] m_dependencies = new string[]{"IsPrompt"};

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = false;
			return true;
		}

		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			// Read-only holds no matter what the bag contains, even while the flag is visible.
			return true;
		}
		

		public bool IsVisible(IPropertyBag propertyBag)
		{
			// For example, with IsPrompt false the comparison gives 0 and the flag is hidden; with
			// IsPrompt true the flag is shown.
			if(TypedCompare(propertyBag, "IsPrompt", false) == 0)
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
