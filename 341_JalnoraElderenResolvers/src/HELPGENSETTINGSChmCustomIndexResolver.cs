/*
 * Limits the custom index path setting to CHM generation: IsApplicable succeeds only when
 * TypedCompare of HelpGeneratorType against HelpGeneratorTypeCHM returns zero, and GetDependencies
 * reports that property.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class HELPGENSETTINGSChmCustomIndexResolver : HELPGENSETTINGSResourceResolverBase, IApplyResolver
	{
		static private string [] m_dependencies = { "HelpGeneratorType" };

		#region IApplyResolver Members
			public bool IsApplicable(IPropertyBag propertyBag)
		{
			if (base.TypedCompare(propertyBag, "HelpGeneratorType", "HelpGeneratorTypeCHM") != 0) return false;
				return true;
			}
			#endregion

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
