/*
 * Resolves the properties of an MBROPTION entry, with idKind and Separator acting as the
 * controlling properties. idKind is hidden, offers "idMainbar" and "idToolbar" and defaults to
 * "idToolbar"; Separator defaults to false. ID, Caption and Enable apply only while Separator is
 * false; Image applies only when the entry is also a toolbar entry; ShortCutKey and Checked apply
 * only when it is also a main-bar entry. Each resolver lists the properties it reads in
 * GetDependencies. MBROPTIONPropertyResolverFactory registers these resolvers and extra default
 * and validity handlers by property name.
 */
using System.Collections.Generic;
using Jalnora.Architecture.Common.Resolvers;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
  /// <summary>
  /// Holds its own static ResourceManager, separate from the one in MBRResourceResolverBase, but
  /// built with the same base name "Jalnora.Elderen.Resolvers.Resources".
  /// </summary>
  internal class MBROPTIONResourceResolverBase : ResolverBase, IResourceManagerResolver
  {
    private static System.Resources.ResourceManager m_ResourceManager;
    #region IResourceManagerResolver Members

    public System.Resources.ResourceManager GetResourceManager()
    {
      // Created on first request, using the assembly of whichever subclass instance calls first,
      // then reused by all subclasses.
      if (m_ResourceManager == null)
      {
        m_ResourceManager = new System.Resources.ResourceManager("Jalnora.Elderen.Resolvers.Resources", GetType().Assembly);
      }
      return m_ResourceManager;
    }

    #endregion
  }

  #region 
  /// <summary>
  /// With this default, a new entry is a toolbar entry; in that state Image applies and ShortCutKey
  /// and Checked do not.
  /// </summary>
  internal sealed class MBROPTIONidKindResolver : MBROPTIONResourceResolverBase, IDefaultResolver, IVisibleResolver, IValuesResolver
  {
    #region IDefaultResolver Members

    /// <summary>
    /// Calculate the default value of this property.
    /// </summary>
    public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
    {
      value = "idToolbar";
      return true;
    }

    #endregion

    #region IVisibleResolver Members

    public bool IsVisible(IPropertyBag propertyBag)
    {
      return false;
    }
    #endregion

    #region IValuesResolver Members

    /// <summary>
    /// <see cref="IValuesResolver.GetValues"/>
    /// </summary>
    public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
    {
      return m_values;
    }

    public object GetValueFromName(string name)
    {
      return base.GetValue(m_values, name);
    }

    public string GetNameFromValue(object value)
    {
      return base.GetName(m_values, value);
    }

    public bool GetNonExclusiveValuesSupported()
    {
      return false;
    }

    #endregion

    #region <VALUES>
    /// <summary>
    /// Two allowed values; GetValueFromName and GetNameFromValue map between them through the
    /// ResolverBase helpers, and GetNonExclusiveValuesSupported returning false allows only one at
    /// a time.
    /// </summary>
    static ValuesItem[] m_values = new ValuesItem[] {
    new ValuesItem("idMainbar", "Mainbar"), 
    new ValuesItem("idToolbar", "Toolbar")
    };
    #endregion

    #region IResolver Members

    public string[] GetDependencies()
    {
      return null;
    }
    #endregion
  }


  internal sealed class MBROPTIONSeparatorResolver : MBROPTIONResourceResolverBase, IDefaultResolver
  {
    #region IDefaultResolver Members

    /// <summary>
    /// Calculate the default value of this property.
    /// </summary>
    public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
    {
      // A new entry is not a separator, so ID, Caption and Enable apply from the start.
      value = false;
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


  internal sealed class MBROPTIONIDResolver : MBROPTIONResourceResolverBase, IApplyResolver
  {
    #region IApplyResolver Members

    public bool IsApplicable(IPropertyBag propertyBag)
    {
      // The property applies only when Separator type-compares equal to false; a separator entry
      // has no ID.
      if (TypedCompare(propertyBag, "Separator", false) == 0)
      {
        return true;
      }
      return false;
    }
    #endregion

    #region IResolver Members

    public string[] GetDependencies()
    {
      return m_dependencies;
    }
    /// <summary>
    /// Lists Separator because IsApplicable reads it, so applicability can be recomputed when
    /// Separator changes.
    /// </summary>
    static string[] m_dependencies = new string[] { "Separator" };
    #endregion
  }


  internal sealed class MBROPTIONCaptionResolver : MBROPTIONResourceResolverBase, IApplyResolver
  {
    #region IApplyResolver Members

    public bool IsApplicable(IPropertyBag propertyBag)
    {
      if (TypedCompare(propertyBag, "Separator", false) == 0)
      {
        return true;
      }
      return false;
    }
    #endregion

    #region IResolver Members

    public string[] GetDependencies()
    {
      return m_dependencies;
    }
    static string[] m_dependencies = new string[] { "Separator" };
    #endregion
  }


  internal sealed class MBROPTIONImageResolver : MBROPTIONResourceResolverBase, IApplyResolver
  {
    #region IApplyResolver Members

    public bool IsApplicable(IPropertyBag propertyBag)
    {
      // Both conditions must hold. For example, with idKind "idToolbar" and Separator false, Image
      // applies; switching idKind to "idMainbar" or Separator to true hides it.
      if ((TypedCompare(propertyBag, "idKind", "idToolbar") == 0) && (TypedCompare(propertyBag, "Separator", false) == 0))
      {
        return true;
      }
      return false;
    }

    #endregion

    #region IResolver Members

    public string[] GetDependencies()
    {
      return m_dependencies;
    }
    /// <summary>
    /// Both properties read in IsApplicable are listed, so a change to either can affect whether
    /// Image applies.
    /// </summary>
    static string[] m_dependencies = new string[] { "idKind", "Separator" };
    #endregion
  }

  internal sealed class MBROPTIONShortCutKeyResolver : MBROPTIONResourceResolverBase, IApplyResolver
  {
    #region IApplyResolver Members

    public bool IsApplicable(IPropertyBag propertyBag)
    {
      // The mirror of the Image rule: with idKind "idMainbar" and Separator false, ShortCutKey
      // applies, and a toolbar or separator entry has none.
      if ((TypedCompare(propertyBag, "idKind", "idMainbar") == 0) && (TypedCompare(propertyBag, "Separator", false) == 0))
      {
        return true;
      }
      return false;
    }

    #endregion

    #region IResolver Members

    public string[] GetDependencies()
    {
      return m_dependencies;
    }
    static string[] m_dependencies = new string[] { "idKind", "Separator" };
    #endregion
  }

  internal sealed class MBROPTIONCheckedResolver : MBROPTIONResourceResolverBase, IApplyResolver, IDefaultResolver
  {
    #region IApplyResolver Members

    public bool IsApplicable(IPropertyBag propertyBag)
    {
      // Same condition as ShortCutKey, so Checked and ShortCutKey always apply or not together.
      if ((TypedCompare(propertyBag, "idKind", "idMainbar") == 0) && (TypedCompare(propertyBag, "Separator", false) == 0))
      {
        return true;
      }
      return false;
    }
    #endregion

    #region IDefaultResolver Members

    public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
    {
      // Entries start unchecked whenever the property applies.
      value = false;
      return true;
    }

    #endregion

    #region IResolver Members

    public string[] GetDependencies()
    {
      return m_dependencies;
    }
    static string[] m_dependencies = new string[] { "idKind", "Separator" };
    #endregion
  }

  internal sealed class MBROPTIONEnableResolver : MBROPTIONResourceResolverBase, IApplyResolver, IDefaultResolver
  {
    #region IApplyResolver Members

    public bool IsApplicable(IPropertyBag propertyBag)
    {
      // Depends only on Separator, so Enable applies to both main-bar and toolbar entries.
      if ( (TypedCompare(propertyBag, "Separator", false) == 0))
      {
        return true;
      }
      return false;
    }
    #endregion

    #region IDefaultResolver Members

    public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
    {
      // Unlike Checked and Separator, this default is true, so a new entry starts enabled.
      value = true;
      return true;
    }

    #endregion

    #region IResolver Members

    public string[] GetDependencies()
    {
      return m_dependencies;
    }
    static string[] m_dependencies = new string[] { "Separator" };
    #endregion
  }
  #endregion

  /// <summary>
  /// Maps each property name to its resolvers; the names here must match the second argument the
  /// definition loader passes to SetResolvers.
  /// </summary>
  public sealed class MBROPTIONPropertyResolverFactory : ResolverFactoryBase
  {
    public MBROPTIONPropertyResolverFactory()
    {
     base.m_BasicResolvers.Add("idKind", new MBROPTIONidKindResolver());
     base.m_BasicResolvers.Add("Separator", new MBROPTIONSeparatorResolver());
     base.m_BasicResolvers.Add("ID", new MBROPTIONIDResolver());
      base.m_BasicResolvers.Add("Caption", new MBROPTIONCaptionResolver());
      // Caption is given a custom default resolver on top of its basic applicability resolver.
      base.m_CustomDefaultResolver.Add("Caption", new MBOptionCaptionDefaultResolver());
      base.m_BasicResolvers.Add("Image", new MBROPTIONImageResolver());
      base.m_BasicResolvers.Add("ShortCutKey", new MBROPTIONShortCutKeyResolver());
      // ShortCutKey is the only property here with both a custom default resolver and a custom
      // validity resolver.
      base.m_CustomDefaultResolver.Add("ShortCutKey", new ShortcutKeysDefaultResolver());
      base.m_CustomValidResolver.Add("ShortCutKey", new ShortcutKeysValidResolver());
      base.m_BasicResolvers.Add("Checked", new MBROPTIONCheckedResolver());
      base.m_BasicResolvers.Add("Enable", new MBROPTIONEnableResolver());
      // Assigned after all registrations; the context resolver a definition loader reads from this
      // factory is this ContextResolverBase.
      m_ContextResolver = new ContextResolverBase();
    }
  }
}
