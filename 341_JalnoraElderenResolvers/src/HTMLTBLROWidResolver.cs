/*
 * Makes the HTMLTBLROW id property applicable only for one UserMode context value.
 */
namespace Jalnora.Elderen.Resolvers
{
	#region Using Directives


	using Jalnora.Architecture.Common.Objects;
	using Jalnora.Common.Properties;
	using Jalnora.Elderen.Common.Resolvers;

	#endregion

	internal sealed class HTMLTBLROWidResolver :
		HTMLTBLROWResourceResolverBase,
		IApplyResolver
	{
		#region IApplyResolver Members
		/// <summary>
		/// Reads only the context. Example: UserMode 1 gives true, and any other value gives false.
		/// </summary>
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if (TypedCompareFromContext(propertyBag, "UserMode", 1) == 0)
			{
				return true;
			}
			return false;
		}
		#endregion
		#region IResolver Members
		#region IBasicResolver Members
		/// <summary>
		/// Null, because no element property is read.
		/// </summary>
		public string[] GetDependencies()
		{
			return null;
		}
		#endregion
		#endregion
	}
}
