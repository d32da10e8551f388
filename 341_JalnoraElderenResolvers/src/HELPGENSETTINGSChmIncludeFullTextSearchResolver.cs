/*
 * Supplies a default of false for the full-text search flag and makes the flag applicable only
 * when HelpGeneratorType is the CHM id, which is why that property is its only dependency.
 */
using Jalnora.Elderen.Common;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class HELPGENSETTINGSChmIncludeFullTextSearchResolver : HELPGENSETTINGSResourceResolverBase, IDefaultResolver, IApplyResolver
	{
		static private string [] m_dependencies = { "HelpGeneratorType" };

		#region IDefaultResolver Members
			/// <summary>
			/// Succeeds with false every time, without reading the bag.
			/// </summary>
			public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
			{
						value = false;
						return true;
			}
			#endregion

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
