/*
 * A serializable wrapper for a single string whose ToString returns the text, or an empty string
 * when the value is null. The default constructor starts with an empty string rather than null.
 */
using System;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Aldanix.Common.Helpers;

namespace Jalnora.Aldanix.Common.CustomTypes
{
  [Serializable]
  public class TextProperty
  {
    private string m_Value;

    public TextProperty()
    {
      m_Value = string.Empty;
    }

    public TextProperty(string value)
    {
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
