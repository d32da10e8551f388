/*
 * Resolver for a required field setting on list controls fed by a data provider, where null or
 * empty values fail IsValid. It applies in read-write mode when DataSourceFrom is DATAPROVIDER and
 * the control is a combo, a grid or a user control with dynamic values.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class EXOPROPDPItemDescriptionFieldSpecifierResolver : EXOPROPResourceResolverBase, IValidResolver, IResolver, IVisibleResolver, IApplyResolver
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
			// Compare handles the null case and TypedCompare the empty string; a match on either
			// makes the value invalid.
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
            // The nested checks run source first, then control kind, then UserMode, and the first
            // failure falls through to false. For example, a data-provider grid in read-only mode
            // passes the first two tests and still returns false.
            if (this.TypedCompare(propertyBag, "DataSourceFrom", DATASOURCETYPEFROM.DATAPROVIDER) == 0)
            {
                if (this.TypedCompare(propertyBag, "IsUserControlWithDynamicValues", true) == 0 || this.TypedCompare(propertyBag, "ControlType", CONTROLTYPE.CONTROL_COMBO) == 0 || this.TypedCompare(propertyBag, "ControlType", CONTROLTYPE.CONTROL_GRID) == 0)
                {
                    if (this.TypedCompare(propertyBag, "UserMode", VARIABLESUSERMODE.USERMODE_READWRITE) == 0)
                        return true;
                }
            }
            return false;
        }

		public string[] GetDependencies()
		{
			return EXOPROPDPItemDescriptionFieldSpecifierResolver.m_dependencies;
		}

		private static string[] m_dependencies = new string[]
		{
			"UserMode",
			"DataSourceFrom",
			"IsUserControlWithDynamicValues",
			"ControlType"
		};
	}
}
