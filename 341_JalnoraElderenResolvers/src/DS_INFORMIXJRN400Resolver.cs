/*
 * Supplies a journal name that defaults to QSQJRN. It is visible only when ACCESS_TECHNO is AS/400
 * Native and has no value list or validation.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class DS_INFORMIXJRN400Resolver : 
		DS_INFORMIXResourceResolverBase,
		IDefaultResolver,IResolver, IVisibleResolver
	{
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "QSQJRN";

			return true;
		}

		#endregion

		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			// Any access technology other than AS/400 Native hides the field.
			if(TypedCompare(propertyBag, "ACCESS_TECHNO" ,"AS/400 Native") != 0)
			{
				return false;
			}

			return true;
		}

		#endregion

		#region IDependantResolver Members

		static string[] m_dependencies = new string[] {"ACCESS_TECHNO"};

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		#endregion
	}
}
