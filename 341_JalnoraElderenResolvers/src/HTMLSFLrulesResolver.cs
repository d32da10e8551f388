/*
 * Resolver for a closed list of four string choices, defaulting to "none". GetValues returns the
 * static array, and name/value conversion uses the inherited GetValue and GetName helpers over it.
 * The property applies when the context UserMode is 0 or the bag's IsAbstractLayoutControl is
 * false.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Architecture.Common.Collections;

namespace Jalnora.Elderen.Resolvers
{
   internal sealed class HTMLSFLrulesResolver : HTMLSFLResourceResolverBase, IDefaultResolver, IResolver, IApplyResolver, IValuesResolver
   {
      #region Valuesit

      /// <summary>
      /// Stored values are the short lowercase strings and the names are the display texts, for
      /// example "cols" with "Columns". The default "none" returned by GetDefaultValue must stay
      /// one of these stored values.
      /// </summary>
      private static ValuesItem[] m_values = new ValuesItem[] {
              new ValuesItem("all", "All"),
              new ValuesItem("cols", "Columns"),
              new ValuesItem("rows", "Rows"),
              new ValuesItem("none", "None")
      };
      private static string[] m_dependencies = new string[] { "IsAbstractLayoutControl" };

      #endregion Valuesit

      #region IDefaultResolver

      public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
      {
	      value = "none";
	      return true;
      }

      #endregion IDefaultResolver

      #region IApplyResolver

      public bool IsApplicable(IPropertyBag propertyBag)
      {
	      // Either test suffices: UserMode 1 still applies while IsAbstractLayoutControl is false,
	      // which is that property's own default.
	      if (TypedCompareFromContext(propertyBag, "UserMode", 0) == 0 || TypedCompare(propertyBag, "IsAbstractLayoutControl", false) == 0)
	      {
		      return true;
	      }
	      return false;
      }

      #endregion IApplyResolver

      #region IValuesResolver

      public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
      {
	      return m_values;
      }

      public object GetValueFromName(string name)
      {
	      return GetValue(m_values, name);
      }

      public string GetNameFromValue(object value)
      {
	      return GetName(m_values, value);
      }

      public bool GetNonExclusiveValuesSupported()
      {
	      return false;
      }

      #endregion IValuesResolver

      public string[] GetDependencies() { return m_dependencies; }
   }
}
