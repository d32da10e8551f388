/*
 * Validates and scopes the CHM compiler path. IsValid rejects a value that base.Compare finds
 * equal to null and accepts any other. IsApplicable limits the setting to the CHM generation type,
 * which is its one dependency.
 */
using Jalnora.Elderen.Common;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class HELPGENSETTINGSHelpGeneratorCHMCompilerResolver : HELPGENSETTINGSResourceResolverBase, IValidResolver, IApplyResolver
	{
		static private string [] m_dependencies = { "HelpGeneratorType" };

		#region IValidResolver Members
			public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if (base.Compare(propertyBag, value, null) == 0)
			{
					return false;
			}
				else
			if (base.Compare(propertyBag, value, null) == 0)
			{
					return false;
			};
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
