/*
 * Supplies per-property behaviour for MBR objects: small resolver classes answer whether a value
 * is valid, whether a property is read-only or visible, what its default and allowed values are,
 * and which other properties it depends on. MBRPropertyResolverFactory registers one of these
 * resolvers, plus extra default, validity and after-set handlers, in dictionaries keyed by
 * property name. The keys are the same seven names that MBRDefinitionLoader defines, which is how
 * the loader's SetResolvers calls find them. Every resolver derives from MBRResourceResolverBase,
 * so all of them share one lazily created ResourceManager.
 */
using System;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Resolvers;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Resolvers;
namespace Jalnora.Elderen.Resolvers
{
  /// <summary>
  /// Static field lives on this base class, so one ResourceManager is shared by all derived
  /// resolver types in this file.
  /// </summary>
  internal class MBRResourceResolverBase : ResolverBase, IResourceManagerResolver
  {
    private static System.Resources.ResourceManager m_ResourceManager;
    #region IResourceManagerResolver Members

    public System.Resources.ResourceManager GetResourceManager()
    {
      // Lazy creation on first call; the assembly used is that of the concrete subclass instance
      // that happens to call first.
      if (m_ResourceManager == null)
      {
        m_ResourceManager = new System.Resources.ResourceManager("Jalnora.Elderen.Resolvers.Resources", GetType().Assembly);
      }
      return m_ResourceManager;
    }

    #endregion
  }

  #region 
  internal sealed class MBRNameResolver : MBRResourceResolverBase, IValidResolver
  {
    #region IValidResolver Members

    /// <summary>
    /// Is the property's value valid?
    /// </summary>
    public bool IsValid(IPropertyBag propertyBag, object value)
    {
      // A value is rejected when comparing it with null, or type-comparing it with the empty
      // string, returns 0; any other value is accepted.
      if (Compare(propertyBag, value, null) == 0)
      {
        return false;
      }
      
      if (TypedCompare(propertyBag, value, "") == 0)
      {
        return false;
      }
      
      return true;
    }

    public string[] GetDependencies()
    {
      return null;
    }

    #endregion
  }


  internal sealed class MBRDescriptionResolver : MBRResourceResolverBase
  {
    #region IResolver Members

    public string[] GetDependencies()
    {
      return m_dependencies;
    }
    #endregion

    /// <summary>
    /// Declares that Description depends on Name, so a change to Name is linked to this property's
    /// resolution.
    /// </summary>
    static string[] m_dependencies = new string[] { "Name" };
  }

  /// <summary>
  /// Key is both read-only and hidden for every property bag, regardless of its contents.
  /// </summary>
  internal sealed class MBRKeyResolver : MBRResourceResolverBase, IReadOnlyResolver, IVisibleResolver
  {
    #region IReadOnlyResolver Members

    public bool IsReadOnly(IPropertyBag propertyBag)
    {
      return true;
    }
    #endregion

    #region IVisibleResolver Members

    public bool IsVisible(IPropertyBag propertyBag)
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

  /// <summary>
  /// The default of false matches the DefaultValue that MBRDefinitionLoader assigns to ObjIsStyle.
  /// </summary>
  internal sealed class MBRObjIsStyleResolver : MBRResourceResolverBase, IDefaultResolver, IReadOnlyResolver, IVisibleResolver
  {
    #region IDefaultResolver Members

    /// <summary>
    /// Calculate the default value of this property.
    /// </summary>
    public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
    {
      value = false;
      return true;
    }

    #endregion

    #region IReadOnlyResolver Members

    public bool IsReadOnly(IPropertyBag propertyBag)
    {
      return true;
    }
    #endregion

    #region IVisibleResolver Members

    public bool IsVisible(IPropertyBag propertyBag)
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

  internal sealed class MBRFolderResolver : MBRResourceResolverBase
  {
    #region IResolver Members

    public string[] GetDependencies()
    {
      return null;
    }
    #endregion
  }

  internal sealed class MBRThemeResolver : MBRResourceResolverBase, IVisibleResolver
  {
    #region IVisibleResolver Members

    public bool IsVisible(IPropertyBag propertyBag)
    {
      return false;
    }
    #endregion

    public string[] GetDependencies()
    {
      return null;
    }
  }

  /// <summary>
  /// Default "UMPV" is the first of the three allowed values and matches the definition's
  /// DefaultValue.
  /// </summary>
  internal sealed class MBRSTD_FUNC_OBJECTResolver : MBRResourceResolverBase, IDefaultResolver, IVisibleResolver, IValuesResolver
  {
    #region IDefaultResolver Members

    /// <summary>
    /// Calculate the default value of this property.
    /// </summary>
    public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
    {
      value = "UMPV";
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
      // Name/value mapping delegates to ResolverBase helpers over the same static table that
      // GetValues returns.
      return base.GetValue(m_values, name);
    }

    public string GetNameFromValue(object value)
    {
      return base.GetName(m_values, value);
    }

    /// <summary>
    /// False means only one of the three values can be selected at a time.
    /// </summary>
    public bool GetNonExclusiveValuesSupported()
    {
      return false;
    }

    #endregion

    #region <VALUES>
    static ValuesItem[] m_values = new ValuesItem[] {
    new ValuesItem("UMPV", "Use Environment property value"), 
    new ValuesItem("Yes", "Only standard functions"), 
    new ValuesItem("No", "Allow non-standard functions")
    };
    #endregion

    #region IResolver Members

    public string[] GetDependencies()
    {
      return null;
    }
    #endregion
  }
  #endregion

  public sealed class MBRPropertyResolverFactory : ResolverFactoryBase
  {
    public MBRPropertyResolverFactory()
    {
     // Name gets an after-set handler in addition to its basic resolver, so setting the name can
     // trigger further work.
     base.m_BasicResolvers.Add("Name", new MBRNameResolver());
     base.m_AfterSetHandlersResolver.Add("Name", new ObjectNameAfterSetHandler());
          
      base.m_CustomDefaultResolver.Add("Description", new ObjectDescriptionResolver());
      base.m_BasicResolvers.Add("Description", new MBRDescriptionResolver()); 
      
      base.m_BasicResolvers.Add("Key", new MBRKeyResolver());
      base.m_BasicResolvers.Add("ObjIsStyle", new MBRObjIsStyleResolver());
      base.m_BasicResolvers.Add("Folder", new MBRFolderResolver());
      
      base.m_BasicResolvers.Add("Theme", new MBRThemeResolver());
      // Theme and STD_FUNC_OBJECT each get a custom default resolver besides their basic one;
      // STD_FUNC_OBJECT also gets a custom validity resolver.
      base.m_CustomDefaultResolver.Add("Theme", new ThemeDefaultResolver());
      
      base.m_BasicResolvers.Add("STD_FUNC_OBJECT", new MBRSTD_FUNC_OBJECTResolver());
      base.m_CustomDefaultResolver.Add("STD_FUNC_OBJECT", new StandardFunctionsForObjectsDefaultResolver());
      base.m_CustomValidResolver.Add("STD_FUNC_OBJECT", new StandardFunctionsForObjectsValidResolver());
      // Assigned last; the loader reads it back through GetContextResolver when it fills a
      // collection.
      m_ContextResolver = new ContextResolverBase();
    }
  }
}
