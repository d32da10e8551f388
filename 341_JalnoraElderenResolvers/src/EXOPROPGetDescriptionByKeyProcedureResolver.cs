/*
 * Resolver for a required property, where null or empty values fail validation. It applies in
 * read-write mode whenever DataSourceFromEdit is DATAPROVIDER, regardless of control type.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class EXOPROPGetDescriptionByKeyProcedureResolver : EXOPROPResourceResolverBase, IValidResolver, IResolver, IVisibleResolver, IApplyResolver
	{
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (this.TypedCompare(propertyBag, "UserMode", VARIABLESUSERMODE.USERMODE_READWRITE) != 0 || this.TypedCompareFromContext(propertyBag, "FormType", ATTRSTDPROPFORM.NAME_FORM_TEXT) == 0)
			{
				return false;
			}
			return true;
		}

		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			// The null check runs first and returns early, so the empty-string comparison only
			// sees non-null values; either match makes the value invalid.
			if (this.Compare(propertyBag, value, null) == 0)
			{
				return false;
			}
			if (this.TypedCompare(propertyBag, value, string.Empty) == 0)
			{
				return false;
			}
			return true;
		}

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// This is the same condition as in the procedure-parameters resolver, so both
			// properties apply under the same settings.
			if (this.TypedCompare(propertyBag, "DataSourceFromEdit", DATASOURCETYPEFROM.DATAPROVIDER) == 0 && this.TypedCompare(propertyBag, "UserMode", VARIABLESUSERMODE.USERMODE_READWRITE) == 0)
			{
				return true;
			}
			return false;
		}

		public string[] GetDependencies()
		{
			return EXOPROPGetDescriptionByKeyProcedureResolver.m_dependencies;
		}

		private static string[] m_dependencies = new string[]
		{
			"UserMode",
			"DataSourceFromEdit"
		};
	}
}
