/*
 * Decides when the flat date picker option applies, and gives it a default of false for any bag.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class HTMLATTFLAT_DATEPICKERResolver: HTMLATTResourceResolverBase, IDefaultResolver, IApplyResolver
	{
		/// <summary>
		/// UserMode is also checked in IsApplicable, but it is read from the context and is not
		/// listed here.
		/// </summary>
		private static string [] m_dependencies = new string[] { "AttType", "USE_DATEPICKER" };

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = false;
			return true;
		}

        public bool IsApplicable(IPropertyBag propertyBag)
        {
            // A zero result from TypedCompare counts as a match. The option applies only when
            // AttType is DATE or DATETIME, USE_DATEPICKER is true and UserMode is Runtime. For
            // example, a DATETIME attribute with the picker on but in Editor mode gives false.
            if ((0 == TypedCompare(propertyBag, "AttType", (ushort)eDBType.DATE)) || (0 == TypedCompare(propertyBag, "AttType", (ushort)eDBType.DATETIME)))
			{
                if ((0 == TypedCompare(propertyBag, "USE_DATEPICKER", true)) && (0 == TypedCompareFromContext(propertyBag, "UserMode", (int)eUserMode.Runtime)))
				{
					return true;
				}
			}
			return false;
		}

		public string[] GetDependencies() { return m_dependencies;}
	}
}
