/*
 * Resolver for a control name that applies only when the context UserMode is 1 and declares
 * AttNumDim and BaseAttType as dependencies.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Types;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class HTMLATTControlNameResolver : HTMLATTResourceResolverBase, IReadOnlyResolver, IApplyResolver
	{
		private static string[] m_dependencies = new string[] { "AttNumDim", "BaseAttType" };

		#region IReadOnlyResolver Members

		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			// Read-only only for scalars (AttNumDim "0") whose BaseAttType is none of 254, 252 or
			// 251; a vector or matrix, or a scalar of one of those types, stays editable.
			return (base.TypedCompare(propertyBag, "AttNumDim", "0") == 0 && base.TypedCompare(propertyBag, "BaseAttType", 254) != 0 && base.TypedCompare(propertyBag, "BaseAttType", 252) != 0 && base.TypedCompare(propertyBag, "BaseAttType", 251) != 0);
		}

		#endregion
		#region IApplyResolver Member

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			return (base.TypedCompareFromContext(propertyBag, "UserMode", 1) == 0);
		}

		#endregion
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
