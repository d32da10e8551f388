/*
 * Gives the HTMLERRVW DisplayMode property a fixed choice of two integer values with default 1;
 * the name and value lookups both read the same static table.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;
using System.Resources;

namespace Jalnora.Elderen.Resolvers
{
  internal sealed class HTMLERRVWDisplayModeResolver : HTMLERRVWResourceResolverBase, Jalnora.Common.Properties.IDefaultResolver, Jalnora.Common.Properties.IResolver, Jalnora.Common.Properties.IValuesResolver
  {
    #region IDefaultResolver Members
    public bool GetDefaultValue(Jalnora.Common.Properties.IPropertyBag propertyBag, out object value)
    {
      value = 1;
      return true;
    }
    #endregion
    #region IValuesResolver Members
    /// <summary>
    /// Shared by all instances and returned as is by GetValues; 1 maps to Bullet List and 2 to
    /// List, so the default 1 shows as Bullet List.
    /// </summary>
    private static ValuesItem[] m_values = new ValuesItem[] 
    {
      new ValuesItem(1, "Bullet List"),
      new ValuesItem(2, "List")
    };

    public IEnumerable<ValuesItem> GetValues(Jalnora.Common.Properties.IPropertyBag propertyBag)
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

    /// <summary>
    /// Returning false means the listed values are not combined; a single one is chosen.
    /// </summary>
    public bool GetNonExclusiveValuesSupported()
    {
      return false;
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
