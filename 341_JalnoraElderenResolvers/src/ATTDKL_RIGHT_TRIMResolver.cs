/*
 * Defines a hidden property, false by default, that applies only to the three character data
 * types; OBJ_DATATYPE is its only dependency because applicability reads nothing else.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class ATTDKL_RIGHT_TRIMResolver : ATTResourceResolverBase, IDefaultResolver, IResolver, IVisibleResolver, IApplyResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = false;
			return true;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}

		/// <summary>
		/// DT_BLOB is not among the accepted types, so it falls through to false.
		/// </summary>
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if (this.TypedCompare(propertyBag, "OBJ_DATATYPE", "DT_CHARACTER") == 0 ||
				this.TypedCompare(propertyBag, "OBJ_DATATYPE", "DT_VARCHAR") == 0 ||
				this.TypedCompare(propertyBag, "OBJ_DATATYPE", "DT_LONGVARCHAR") == 0)
				return true;

			return false;
		}

		static string[] m_dependencies = new string[] { "OBJ_DATATYPE" };
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
