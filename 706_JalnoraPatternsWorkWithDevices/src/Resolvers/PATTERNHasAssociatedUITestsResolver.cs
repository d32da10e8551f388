/*
 * Marks a property read-only in every case and hidden in every case. IsVisible returns false
 * whether or not IsMain compares equal to false. IsMain is still listed as its dependency.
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
	internal sealed class PATTERNHasAssociatedUITestsResolver : ResolverBase, IReadOnlyResolver, IVisibleResolver
	{
		private static string[] m_dependencies = new string[]{"IsMain"};

		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			// IsReadOnly ignores the bag and reports true for any input.
			return true;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			// Both the IsMain branch and the path after it return false.
			if(TypedCompare(propertyBag, "IsMain", false) == 0)
			{
				return false;
			}

			return false;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
