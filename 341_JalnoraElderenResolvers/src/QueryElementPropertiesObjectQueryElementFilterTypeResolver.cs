/*
 * Resolves an enumerated property whose six allowed values live in a shared static table. It
 * defaults to "id_None", stays hidden in every case and allows one value at a time. Stored values
 * and names are mapped through the base class helpers GetValue and GetName.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
  internal sealed class QueryElementPropertiesObjectQueryElementFilterTypeResolver : QueryElementPropertiesObjectResourceResolverBase, IDefaultResolver, IResolver, IVisibleResolver, IValuesResolver
  {
    /// <summary>
    /// Each entry pairs a stored value with its display text, and GetValues hands the entries out
    /// in the order they appear here.
    /// </summary>
    private static ValuesItem[] m_values = new ValuesItem[]
    {
      new ValuesItem((object) "id_List", "List"),
      new ValuesItem((object) "id_Ranges", "Ranges"),
      new ValuesItem((object) "id_None", "None"),
      new ValuesItem((object) "id_Ranking", "Ranking"),
      new ValuesItem((object) "id_Maximun", "Maximum"),
      new ValuesItem((object) "id_Minimun", "Minimum")
    };

    public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
    {
      // The default matches the stored value of the entry displayed as "None", so it is one of the
      // table's own choices.
      value = "id_None";
      return true;
    }

    public bool IsVisible(IPropertyBag propertyBag)
    {
      return false;
    }

    public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
    {
      // The static array is returned without copying, so every caller shares it and none may alter
      // it.
      return (IEnumerable<ValuesItem>) QueryElementPropertiesObjectQueryElementFilterTypeResolver.m_values;
    }

    public object GetValueFromName(string name)
    {
      return this.GetValue(QueryElementPropertiesObjectQueryElementFilterTypeResolver.m_values, name);
    }

    public string GetNameFromValue(object value)
    {
      return this.GetName(QueryElementPropertiesObjectQueryElementFilterTypeResolver.m_values, value);
    }

    public bool GetNonExclusiveValuesSupported()
    {
      return false;
    }

    public string[] GetDependencies()
    {
      return (string[]) null;
    }
  }
}
