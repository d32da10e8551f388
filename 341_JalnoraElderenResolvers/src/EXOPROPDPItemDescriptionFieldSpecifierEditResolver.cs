/*
 * Resolver for a required field setting on edit controls fed by a data provider, where null or
 * empty values fail IsValid. It applies only to read-write edit controls with DataSourceFromEdit
 * DATAPROVIDER and an InputType other than TEXT.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class EXOPROPDPItemDescriptionFieldSpecifierEditResolver : EXOPROPResourceResolverBase, IValidResolver, IResolver, IVisibleResolver, IApplyResolver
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
			// Null is rejected before the empty-string comparison, so both missing and blank
			// entries fail.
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
			// All four conditions must hold; an edit control with InputType TEXT is excluded even
			// with a data-provider source.
			if (this.TypedCompare(propertyBag, "DataSourceFromEdit", DATASOURCETYPEFROM.DATAPROVIDER) == 0 && this.TypedCompare(propertyBag, "ControlType", CONTROLTYPE.CONTROL_EDIT) == 0 && this.TypedCompare(propertyBag, "InputType", INPUTTYPE.TEXT) != 0 && this.TypedCompare(propertyBag, "UserMode", VARIABLESUSERMODE.USERMODE_READWRITE) == 0)
			{
				return true;
			}
			return false;
		}

		public string[] GetDependencies()
		{
			return EXOPROPDPItemDescriptionFieldSpecifierEditResolver.m_dependencies;
		}

		private static string[] m_dependencies = new string[]
		{
			"UserMode",
			"DataSourceFromEdit",
			"ControlType",
			"InputType"
		};
	}
}
