/*
 * Makes its property applicable only when ExoType is 2, the value listed as WSDL, and depends on
 * ExoType alone.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class EXOExoNameResolver : EXOResourceResolverBase, IApplyResolver
	{
		private static string[] m_dependencies;

		static EXOExoNameResolver()
		{
			m_dependencies = new string[] {
				"ExoType"
				};
		}

		#region IApplyResolver Members

		public bool IsApplicable(Jalnora.Common.Properties.IPropertyBag propertyBag)
		{
			// Any ExoType other than 2 returns false here, so only 2 reaches the true branch
			// below.
			if (this.TypedCompare(propertyBag, "ExoType", 2) != 0)
				return false;
			if (this.TypedCompare(propertyBag, "ExoType", 2) == 0) 
				return true;
			return false;
		}

		#endregion

		#region IResolver Members

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		#endregion
	}
}
