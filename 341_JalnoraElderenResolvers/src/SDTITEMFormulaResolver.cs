/*
 * Decides, per property bag, that a property is read-only when IS_SUBTYPE compares equal to true,
 * and applies only when OBJ_TYPE equals id_OTYPE_ATT.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Resolvers;


namespace Jalnora.Elderen.Resolvers
{
	internal sealed class SDTITEMFormulaResolver : SDTITEMResourceResolverBase, IReadOnlyResolver, IApplyResolver
	{
		/// <summary>
		/// Names the only two properties that the checks below read.
		/// </summary>
		static string[] m_dependencies = new string[] { "OBJ_TYPE", "IS_SUBTYPE" };

		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			if (this.TypedCompare(propertyBag, "IS_SUBTYPE", true) == 0)
				return true;
			return false;
		}

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if (this.TypedCompare(propertyBag, "OBJ_TYPE", "id_OTYPE_ATT") == 0)
				return true;
			return false;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
