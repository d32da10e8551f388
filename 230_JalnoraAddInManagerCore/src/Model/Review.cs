/*
 * Holds the fields of one review: message, user, language, rating, version and date. Each string
 * setter trims its value and stores what StringCache.Get returns for the trimmed text, while null
 * is stored as null.
 */
using System;

using Jalnora.Common.Helpers.Cache;

namespace Jalnora.AddInManager.Core.Model
{
  public class Review
  {
    private string m_Messaje;
    private string m_UserId;
    private string m_UserName;
    private string m_Version;

    public string Messaje
    {
      get
      {
        return m_Messaje;
      }
      set
      {
        m_Messaje = TrimText(value);
      }
    }

    public string UserId
    {
      get
      {
        return m_UserId;
      }
      set
      {
        m_UserId = TrimText(value);
      }
    }

    public string UserName
    {
      get
      {
        return m_UserName;
      }
      set
      {
        m_UserName = TrimText(value);
      }
    }
    public int LanguageId { get; set; }
    public float Rating { get; set; }

    public string Version
    {
      get
      {
        return m_Version;
      }
      set
      {
        m_Version = TrimText(value);
      }
    }

    public DateTime Date { get; set; }

    /// <summary>
    /// For example, "  1.2 " is stored as StringCache.Get("1.2"), and an all-space value reaches
    /// the cache as an empty string.
    /// </summary>
    private static string TrimText(string text)
    {
      if (text != null)
      {
        return StringCache.Get(text.Trim());
      }
      return null;
    }
  }
}
