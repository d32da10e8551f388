/*
 * Holds free text for an object-reference-list property and shows it through
 * TextPropertyConverter. No parsed references are kept, and ToString turns a null value into an
 * empty string.
 */
using System;
using Jalnora.Common.Helpers;
using System.ComponentModel;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Udm.Framework.References;
using Jalnora.Udm.Framework;

namespace Jalnora.Aldanix.Common.CustomTypes
{
  [Serializable]
  [CustomPropertyFeel]
  [TypeConverter(typeof(TextPropertyConverter))]
  public class KBObjectReferenceListText
  {
    private string m_Value;

    public KBObjectReferenceListText()
    {
      m_Value = string.Empty;
    }

    public KBObjectReferenceListText(string value)
    {
      // A null value is stored as given; only ToString hides it.
      m_Value = value;
    }

    public string Value
    {
      get { return m_Value; }
      set { m_Value = value; }
    }

    public override string ToString()
    {
      if (m_Value != null)
      {
        return m_Value;
      }
      return string.Empty;
    }
  }

}
