/*
 * Gives the HTMLTBLRCELL visible property its default of true and makes it applicable only for one
 * UserMode context value.
 */
namespace Jalnora.Elderen.Resolvers
{
	#region Using Directives


	using Jalnora.Architecture.Common.Objects;
	using Jalnora.Common.Properties;
	using Jalnora.Elderen.Common.Resolvers;

	#endregion

	internal sealed class HTMLTBLRCELLvisibleResolver :
		HTMLTBLRCELLResourceResolverBase,
		IDefaultResolver,
		IApplyResolver
	{
		#region IDefaultResolver Members

		/// <summary>
		/// True for every bag, matching the DefaultValue in HTMLTBLRCELLDefinitionLoader.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = true;
			return true;
		}
		#endregion
		#region IApplyResolver Members

		/// <summary>
		/// Reads only the context, not the element's own properties, which is why GetDependencies
		/// returns null.
		/// </summary>
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// Example: UserMode 0 gives true, and any other value gives false.
			if (TypedCompareFromContext(propertyBag, "UserMode", 0) == 0)
			{
				return true;
			}
			return false;
		}
		#endregion
		#region IResolver Members
		#region IBasicResolver Members

		public string[] GetDependencies()
		{
			return null;
		}
		#endregion
		#endregion
	}
}
