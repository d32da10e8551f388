/*
 * Validates a program library name field that is visible only under the AS/400 Native access
 * technology. The value must never be null or an empty string.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class DS_INFORMIXPGMLIBResolver : 
		DS_INFORMIXResourceResolverBase,
		IValidResolver, IVisibleResolver
	{
		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if(TypedCompare(propertyBag, "ACCESS_TECHNO",
				"AS/400 Native") == 0)
			{
				return true;
			}
			return false;
		}

		#endregion

		#region IValidResolver Members


		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			// These checks ignore ACCESS_TECHNO, so a null or empty value is invalid even when
			// another technology hides the field.
			if(Compare(propertyBag, value, (object) null) == 0)
			{
				return false;
			}
			if(TypedCompare(propertyBag, value, "") == 0)
			{
				return false;
			}
			return true;
		}

		#endregion

		#region IDependantResolver Members

		static string[] m_dependencies = new string[] 
		{
			"ACCESS_TECHNO" 
		};

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		#endregion
	}
}
