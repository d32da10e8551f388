/*
 * Makes the custom content path setting applicable only while HelpGeneratorType holds the CHM id,
 * which the default HelpGeneratorTypeHtml does not; GetDependencies names that one property as its
 * input.
 */
using Jalnora.Elderen.Common;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class HELPGENSETTINGSChmCustomContentResolver : HELPGENSETTINGSResourceResolverBase, IApplyResolver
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
