/*
 * Marks a property read-only in every case and makes it applicable only when IsPrompt compares
 * equal to true. IsPrompt is the dependency reported for that check.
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
using Jalnora.Elderen.Common.Types;

namespace Jalnora.Patterns.WorkWithDevices.Resolvers
{
	internal sealed class PATTERNPMPTAssocTableResolver : ResolverBase, IReadOnlyResolver, IApplyResolver
	{
		private static string[] m_dependencies = new string[]{"IsPrompt"};

		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			// IsReadOnly never reads the bag.
			return true;
		}

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// A result of 0 means IsPrompt is true, which makes the property apply. Any other
			// result, including false, makes it not applicable.
			if(TypedCompare(propertyBag, "IsPrompt", true) == 0)
				return true;
			else return false;
		}
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	
	}
}
