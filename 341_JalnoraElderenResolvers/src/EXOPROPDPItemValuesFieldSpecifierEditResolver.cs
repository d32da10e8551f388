/*
 * Resolver for a required field setting on edit controls fed by a data provider, where null or
 * empty values are invalid. It applies to read-write edit controls with DataSourceFromEdit
 * DATAPROVIDER that autocomplete or take input other than TEXT.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class EXOPROPDPItemValuesFieldSpecifierEditResolver : EXOPROPResourceResolverBase, IValidResolver, IResolver, IVisibleResolver, IApplyResolver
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
			if (this.TypedCompare(propertyBag, "DataSourceFromEdit", DATASOURCETYPEFROM.DATAPROVIDER) == 0 && this.TypedCompare(propertyBag, "ControlType", CONTROLTYPE.CONTROL_EDIT) == 0)
			{
				// Either condition suffices: AUTOCOMPLETE_NO with a non-TEXT input passes, as does
				// TEXT input with autocomplete on. Only AUTOCOMPLETE_NO together with TEXT input
				// is excluded.
				if (this.TypedCompare(propertyBag, "EditAutocomplete", EDITAUTOCOMPLETE.AUTOCOMPLETE_NO) != 0 || this.TypedCompare(propertyBag, "InputType", INPUTTYPE.TEXT) != 0)
				{
					if (this.TypedCompare(propertyBag, "UserMode", VARIABLESUSERMODE.USERMODE_READWRITE) == 0)
					{
						return true;
					}
				}
			}
			return false;
		}

		public string[] GetDependencies()
		{
			return EXOPROPDPItemValuesFieldSpecifierEditResolver.m_dependencies;
		}

		private static string[] m_dependencies = new string[]
		{
			"UserMode",
			"DataSourceFromEdit",
			"ControlType",
			"EditAutocomplete",
			"InputType"
		};
	}
}
