/*
 * Hides the additional connection-information property when ACCESS_TECHNO is AS/400 Native, JDBC
 * or EMBEDDED_SQL, and shows it for any other value. It declares no dependencies of its own.
 */
using Jalnora.Common.Properties;
using System.Resources;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class DS_SERVICEDS_DBMS_ADDINFOResolver
		: DS_SERVICEResourceResolverBase, IVisibleResolver
	{
		#region IVisibleResolver Members
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompareFromContext(propertyBag, "ACCESS_TECHNO", "AS/400 Native") == 0)
				return false;	
			if ((TypedCompareFromContext(propertyBag, "ACCESS_TECHNO", "JDBC") == 0) ||
				(TypedCompareFromContext(propertyBag, "ACCESS_TECHNO", "EMBEDDED_SQL") == 0)
				)
				return false;
			return true;
		}
		#endregion

		#region IResolver Members
		public string[] GetDependencies()
		{
			return null;
		}
		#endregion
	}
}
