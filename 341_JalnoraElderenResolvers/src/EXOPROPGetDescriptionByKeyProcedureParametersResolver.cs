/*
 * Resolver visible in read-write mode outside text-name forms. It applies in read-write mode
 * whenever the edit data source is DATAPROVIDER.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class EXOPROPGetDescriptionByKeyProcedureParametersResolver : EXOPROPResourceResolverBase, IVisibleResolver, IResolver, IApplyResolver
	{
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (this.TypedCompare(propertyBag, "UserMode", VARIABLESUSERMODE.USERMODE_READWRITE) != 0 || this.TypedCompareFromContext(propertyBag, "FormType", ATTRSTDPROPFORM.NAME_FORM_TEXT) == 0)
			{
				return false;
			}
			return true;
		}

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// ControlType is not read, so any control with a data-provider edit source qualifies.
			if (this.TypedCompare(propertyBag, "DataSourceFromEdit", DATASOURCETYPEFROM.DATAPROVIDER) == 0 && this.TypedCompare(propertyBag, "UserMode", VARIABLESUSERMODE.USERMODE_READWRITE) == 0)
			{
				return true;
			}
			return false;
		}

		public string[] GetDependencies()
		{
			return EXOPROPGetDescriptionByKeyProcedureParametersResolver.m_dependencies;
		}

		private static string[] m_dependencies = new string[]
		{
			"UserMode",
			"DataSourceFromEdit"
		};
	}
}
