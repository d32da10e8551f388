/*
 * Makes this property applicable only to variables, so OBJ_TYPE is its one dependency.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class ATTidHELPSOURCEResolver : ATTResourceResolverBase, IApplyResolver, IResolver
	{
		/// <summary>
		/// Unlike the resolvers that check both variables and SDT items, id_OTYPE_SDT is not
		/// applicable here.
		/// </summary>
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if (this.TypedCompare(propertyBag, "OBJ_TYPE", "id_OTYPE_VAR") == 0)
				return true;

			return false;
		}

		static string[] m_dependencies = new string[] { "OBJ_TYPE" };
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
