/*
 * Governs the USE_DATEPICKER flag for DATE and DATETIME attributes at runtime, and ties its
 * default, read-only state and validity to AttDateFormat. When the format is idDATEFORMAT_NONE,
 * the flag defaults to false, is read-only, and a value of true is rejected.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class HTMLATTUSE_DATEPICKERResolver: HTMLATTResourceResolverBase, IDefaultResolver, IReadOnlyResolver, IValidResolver, IApplyResolver
	{
		private static string [] m_dependencies = new string[] { "AttType", "AttDateFormat"};

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			if(0 == TypedCompare(propertyBag, "AttDateFormat", "idDATEFORMAT_NONE"))
			{
				value = false;
				return true;
			}
			else
			{
				// For any other format, the value is set to true but the method returns false,
				// unlike the none branch, which returns true.
				value = true;
				return false;
			}
		}

        public bool IsReadOnly(IPropertyBag propertyBag)
        {
            if (0 == TypedCompare(propertyBag, "AttDateFormat", "idDATEFORMAT_NONE"))
			{
                return true;
			}

            return false;
        }

        public bool IsValid(IPropertyBag propertyBag, object value)
        {
            // Here the candidate value itself, not a named property, is compared against true; a
            // value of false passes whatever the format.
            if ((0 == TypedCompare(propertyBag, value, true)) && (0 == TypedCompare(propertyBag, "AttDateFormat", "idDATEFORMAT_NONE")))
            {
                return false;
            }

            return true;
        }
        
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if((0 == TypedCompare(propertyBag, "AttType", (ushort)eDBType.DATE)) || 0 == TypedCompare(propertyBag, "AttType", (ushort)eDBType.DATETIME))
			{
				if(0 == TypedCompareFromContext(propertyBag, "UserMode", (int)eUserMode.Runtime))
				{
					return true;
				}
			}
			return false;
		}

		public string[] GetDependencies() { return m_dependencies;}
	}
}
