/*
 * File name property. It is read-only in every case and shown only when the context's UserMode
 * matches "0". It applies only to DT_BINARYFILE attributes whose AttCollection matches false.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	sealed class ATTTypeFileNameResolver : ATTResourceResolverBase, IReadOnlyResolver, IVisibleResolver, IApplyResolver
	{
		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			// Unconditionally read-only, so no bag value is consulted here, and this resolver
			// supplies no default.
			return true;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (CompareFromContext(propertyBag, "UserMode", "0") != 0)
				return false;

			return true;
		}

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if ((TypedCompare(propertyBag, "OBJ_DATATYPE", "DT_BINARYFILE") == 0) &&
				(TypedCompare(propertyBag, "AttCollection", false) == 0))
			{
				return true;
			}

			return false;
		}

		private static readonly string[] m_dependencies = new string[] { "Type", "OBJ_DATATYPE", "AttCollection" };
		public string[] GetDependencies()
		{
			return m_dependencies;
		}

	}
}
