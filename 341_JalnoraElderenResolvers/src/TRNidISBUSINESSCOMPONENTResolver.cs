/*
 * Decides the default, read-only state and validity of a boolean property from three sibling
 * properties, and names those same three in GetDependencies. One condition recurs: a dynamic
 * transaction whose execution time is creation. It forces a true default, makes the property
 * read-only and makes false invalid.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class TRNidISBUSINESSCOMPONENTResolver : TRNResourceResolverBase, IDefaultResolver, IReadOnlyResolver, IValidResolver
	{
		private static string[] m_dependencies = { "idConnectivitySupport", "idIsDynTrn", "idDynTrnExecTime" };

		#region IDefaultResolver Members

		 public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		 {
			// && binds tighter than ||, so this reads: online connectivity, or a dynamic
			// transaction executed at creation. For example, idConnectivitySupport = "idOnline"
			// gives a default of true whatever the other two hold.
			if (TypedCompare(propertyBag, "idConnectivitySupport", "idOnline") == 0 || TypedCompare(propertyBag, "idIsDynTrn", true) == 0 && TypedCompare(propertyBag, "idDynTrnExecTime", "idDynTrnExecTime_CREATION") == 0)
			{
				value = true;
				return true;
			}
			// Returning false with a null value reports that no default applies.
			value = null;
			return false;
		 }

		#endregion
		#region IReadOnlyResolver Members

		 public bool IsReadOnly(IPropertyBag propertyBag)
		 {
			 if (TypedCompare(propertyBag, "idIsDynTrn", true) == 0 && TypedCompare(propertyBag, "idDynTrnExecTime", "idDynTrnExecTime_CREATION") == 0)
			 {
				 return true;
			 }
			 return false;
		 }

		#endregion

		#region IValidResolver Members

		 public bool IsValid(IPropertyBag propertyBag, object value)
		 {
			 // False is rejected only in the dynamic-at-creation case, the same case in which
			 // IsReadOnly locks the property; other values pass.
			 if (TypedCompare(propertyBag, value, false) == 0 && TypedCompare(propertyBag, "idIsDynTrn", true) == 0 && TypedCompare(propertyBag, "idDynTrnExecTime", "idDynTrnExecTime_CREATION") == 0)
			 {
				 return false;
			 }
			 return true;
		 }

		#endregion

		#region IResolver Members

		 public string[] GetDependencies()
		 {
			return m_dependencies;
		 }

		#endregion
	}
}
