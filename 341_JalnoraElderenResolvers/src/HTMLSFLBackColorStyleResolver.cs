/*
 * Resolver for a closed list of four integer choices with 0 ("None") as the default. GetValues
 * returns the static array itself, and the two name/value conversions go through the inherited
 * GetValue and GetName helpers over that same array. The property applies when the context
 * UserMode is 0 or when the bag's own IsAbstractLayoutControl value is false.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
   internal sealed class HTMLSFLBackColorStyleResolver : HTMLSFLResourceResolverBase, IDefaultResolver, IResolver, IApplyResolver, IValuesResolver
   {
      #region ValuesItem

      /// <summary>
      /// Each item pairs a stored integer with its display name, so "Header" corresponds to 2. The
      /// default 0 set in GetDefaultValue is the "None" entry.
      /// </summary>
      private static ValuesItem[] m_values = new ValuesItem[] {
              new ValuesItem(0, "None"),
              new ValuesItem(1, "Uniform"),
              new ValuesItem(2, "Header"),
              new ValuesItem(3, "Report"),
      };

      /// <summary>
      /// IsAbstractLayoutControl is listed because IsApplicable reads it from the bag. UserMode is
      /// read from the context instead and is not listed.
      /// </summary>
      private static string[] m_dependencies = new string[] { "AttID", "IsAbstractLayoutControl" };

      #endregion ValuesItem

      #region IDefaultResolver

      public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
      {
	      value = 0;
	      return true;
      }

      #endregion IDefaultResolver

      #region IApplyResolver

      public bool IsApplicable(IPropertyBag propertyBag)
      {
	      // The first test reads the context and the second reads the bag. Either one is enough:
	      // with UserMode 1 the property still applies as long as IsAbstractLayoutControl compares
	      // equal to false.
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
