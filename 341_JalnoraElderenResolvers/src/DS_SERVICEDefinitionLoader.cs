/*
 * Builds the DS_SERVICE property definitions. Accept first installs a context resolver from the
 * shared factory on the collection. It then creates one PropDefinition per setting, fills in its
 * label, type converter, category path and optional default value, attaches resolvers looked up by
 * the "DS_SERVICE" key and the property name, and adds it to the collection. The factory and the
 * parent resolver are both static, so every loader instance passes the same factory object and the
 * same null parent to every property. All settings sit beneath \Datastores, with connection
 * details and pooling options in their own sub-paths.
 */
namespace Jalnora.Elderen.Resolvers
{
  using System;
  using System.Collections.Generic;
  using Jalnora.Common.Properties;
  using Jalnora.Elderen.Common;
  /// <summary>
  /// Holds no instance state; everything Accept needs beyond its argument lives in the two static
  /// fields at the bottom of the class.
  /// </summary>
  public sealed class DS_SERVICEDefinitionLoader : IDefinitionLoader
  {
    /// <summary>
    /// Fills the given collection in place and returns nothing. Each call adds seventeen
    /// definitions, so what a second call on the same collection does depends on how Add treats a
    /// repeated name.
    /// </summary>
    public void Accept(PropDefinitionCollection properties)
    {
      // Set before any definition is added, from the same static factory that is later passed to
      // every SetResolvers call.
      properties.ContextResolver = m_factory.GetContextResolver();
    {
      // Each setting sits in its own brace block so the locals pd and attributes can be declared
      // again for the next one. The constructor takes the property name, which SetResolvers uses
      // again, and the value type as a .NET type name string.
      PropDefinition pd = new PropDefinition("HelpKeyword", "System.Int32");
      pd.DisplayName = "HelpKeyword";
      pd.Description = "HelpKeyword";
      // Converters are given as assembly-qualified type name strings, not type references; here
      // Int32Converter pairs with the System.Int32 type given to the constructor.
      pd.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
      // Category is a backslash path: the C# literal "\\Datastores" yields the text \Datastores,
      // and deeper settings add further segments.
      pd.Category = "\\Datastores";
      // The list starts empty and, for every property except USER_PASSWORD, stays empty, so
      // Attributes ends up as an empty array.
      List<System.Attribute> attributes = new List<System.Attribute>();
      // Resolvers are looked up by the service key plus this property name. The parent argument is
      // the static null field, and the last argument is false for every property in this loader.
      pd.Resolvers.SetResolvers("DS_SERVICE","HelpKeyword",m_parentResolver,m_factory,false);
      // ToArray copies the list at this point, so an attribute has to be added to the list before
      // this line to reach the definition.
      pd.Attributes = attributes.ToArray();   // setting property+category attributes
      properties.Add(pd);
    }
    {
      PropDefinition pd = new PropDefinition("REORG_GEN", "System.Int32");
      pd.DisplayName = "Reorganization generator";
      pd.Description = "Reorganization generator";
      pd.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
      pd.Category = "\\Datastores";
      // Boxed int 8, matching the System.Int32 type; DS_SQLCEREORG_GENResolver in the resolver
      // file returns the same 8 as its default.
      pd.DefaultValue = 8;
      List<System.Attribute> attributes = new List<System.Attribute>();
      pd.Resolvers.SetResolvers("DS_SERVICE","REORG_GEN",m_parentResolver,m_factory,false);
      pd.Attributes = attributes.ToArray();   // setting property+category attributes
      properties.Add(pd);
    }
    {
      PropDefinition pd = new PropDefinition("MAIN_DS", "System.Boolean");
      pd.DisplayName = "Main datastore";
      pd.Description = "Main datastore";
      pd.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
      pd.Category = "\\Datastores";
      // Boolean default true, the same value the DS_SQLCE MAIN_DS resolver returns.
      pd.DefaultValue = true;
      List<System.Attribute> attributes = new List<System.Attribute>();
      pd.Resolvers.SetResolvers("DS_SERVICE","MAIN_DS",m_parentResolver,m_factory,false);
      pd.Attributes = attributes.ToArray();   // setting property+category attributes
      properties.Add(pd);
    }
    {
      // Like HelpKeyword, this setting has no DefaultValue, so no default is set on the definition
      // itself.
      PropDefinition pd = new PropDefinition("DS_LAST_CHANGE", "System.String");
      pd.DisplayName = "Timestamp last change";
      pd.Description = "Timestamp last change";
      pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
      pd.Category = "\\Datastores";
      List<System.Attribute> attributes = new List<System.Attribute>();
      pd.Resolvers.SetResolvers("DS_SERVICE","DS_LAST_CHANGE",m_parentResolver,m_factory,false);
      pd.Attributes = attributes.ToArray();   // setting property+category attributes
      properties.Add(pd);
    }
    {
      PropDefinition pd = new PropDefinition("CONNECT_METHOD", "System.String");
      pd.DisplayName = "Connection method";
      pd.Description = "Connection method";
      // StandardValuesConverter takes the place of StringConverter here. The three settings that
      // use it (CONNECT_METHOD, POOL_STARTUP and RecycleRWType) are the same three whose DS_SQLCE
      // resolvers expose fixed value lists.
      pd.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
      // Connection settings sit two levels beneath \Datastores.
      pd.Category = "\\Datastores\\Access technology settings\\Connection information";
      // "OPSYS" is the first code in the DS_SQLCE CONNECT_METHOD value list.
      pd.DefaultValue = "OPSYS";
      List<System.Attribute> attributes = new List<System.Attribute>();
      pd.Resolvers.SetResolvers("DS_SERVICE","CONNECT_METHOD",m_parentResolver,m_factory,false);
      pd.Attributes = attributes.ToArray();   // setting property+category attributes
      properties.Add(pd);
    }
    {
      PropDefinition pd = new PropDefinition("CS_SERVER", "System.String");
      pd.DisplayName = "Server name";
      pd.Description = "Server name";
      pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
      pd.Category = "\\Datastores\\Access technology settings\\Connection information";
      List<System.Attribute> attributes = new List<System.Attribute>();
      // Flags are name/value string pairs, added before SetResolvers. CS_SERVER uses "whenBulk"
      // for ResetEnvironmentPropInNewVersion, where USER_ID and USER_PASSWORD use "true".
      pd.AddFlag("Export", "false");
      pd.AddFlag("ResetEnvironmentPropInNewVersion", "whenBulk");
      pd.Resolvers.SetResolvers("DS_SERVICE","CS_SERVER",m_parentResolver,m_factory,false);
      pd.Attributes = attributes.ToArray();   // setting property+category attributes
      properties.Add(pd);
    }
    {
      PropDefinition pd = new PropDefinition("USER_ID", "System.String");
      pd.DisplayName = "User id";
      pd.Description = "User id";
      pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
      pd.Category = "\\Datastores\\Access technology settings\\Connection information";
      List<System.Attribute> attributes = new List<System.Attribute>();
      // USER_ID and USER_PASSWORD carry the same three flags in the same order.
      pd.AddFlag("ShowInRequiredWizard", "");
      pd.AddFlag("Export", "false");
      pd.AddFlag("ResetEnvironmentPropInNewVersion", "true");
      pd.Resolvers.SetResolvers("DS_SERVICE","USER_ID",m_parentResolver,m_factory,false);
      pd.Attributes = attributes.ToArray();   // setting property+category attributes
      properties.Add(pd);
    }
    {
      PropDefinition pd = new PropDefinition("USER_PASSWORD", "System.String");
      pd.DisplayName = "User password";
      pd.Description = "User password";
      pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
      pd.Category = "\\Datastores\\Access technology settings\\Connection information";
      List<System.Attribute> attributes = new List<System.Attribute>();
      // The only attribute any definition here receives; it reaches pd.Attributes through the
      // ToArray copy below.
      attributes.Add(new Jalnora.Common.Properties.IsPasswordAttribute());
      pd.AddFlag("ShowInRequiredWizard", "");
      pd.AddFlag("Export", "false");
      pd.AddFlag("ResetEnvironmentPropInNewVersion", "true");
      pd.Resolvers.SetResolvers("DS_SERVICE","USER_PASSWORD",m_parentResolver,m_factory,false);
      pd.Attributes = attributes.ToArray();   // setting property+category attributes
      properties.Add(pd);
    }
    {
      PropDefinition pd = new PropDefinition("DS_PROVIDER", "System.String");
      pd.DisplayName = "Datastore Provider";
      // One of the few definitions whose Description differs from its DisplayName.
      pd.Description = "Indicates the kind of datastore";
      pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
      pd.Category = "\\Datastores\\Access technology settings\\Connection information";
      List<System.Attribute> attributes = new List<System.Attribute>();
      pd.Resolvers.SetResolvers("DS_SERVICE","DS_PROVIDER",m_parentResolver,m_factory,false);
      pd.Attributes = attributes.ToArray();   // setting property+category attributes
      properties.Add(pd);
    }
    {
      PropDefinition pd = new PropDefinition("DS_DBMS_ADDINFO", "System.String");
      pd.DisplayName = "Additional connection string attributes";
      pd.Description = "Additional connection string attributes";
      pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
      pd.Category = "\\Datastores\\Access technology settings\\Connection information";
      List<System.Attribute> attributes = new List<System.Attribute>();
      pd.Resolvers.SetResolvers("DS_SERVICE","DS_DBMS_ADDINFO",m_parentResolver,m_factory,false);
      pd.Attributes = attributes.ToArray();   // setting property+category attributes
      properties.Add(pd);
    }
    {
      PropDefinition pd = new PropDefinition("PoolRWEnabled", "System.Boolean");
      pd.DisplayName = "Enable connection pooling";
      pd.Description = "Enable connection pooling";
      pd.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
      // Pooling settings form their own category. In the DS_SQLCE resolvers each of them is shown
      // only for JDBC, and the ones after this one also read PoolRWEnabled.
      pd.Category = "\\Datastores\\Access technology settings\\Server connection pooling";
      pd.DefaultValue = true;
      List<System.Attribute> attributes = new List<System.Attribute>();
      pd.Resolvers.SetResolvers("DS_SERVICE","PoolRWEnabled",m_parentResolver,m_factory,false);
      pd.Attributes = attributes.ToArray();   // setting property+category attributes
      properties.Add(pd);
    }
    {
      PropDefinition pd = new PropDefinition("UnlimitedRWPool", "System.Boolean");
      pd.DisplayName = "Unlimited size";
      pd.Description = "Unlimited size";
      pd.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
      pd.Category = "\\Datastores\\Access technology settings\\Server connection pooling";
      pd.DefaultValue = true;
      List<System.Attribute> attributes = new List<System.Attribute>();
      pd.Resolvers.SetResolvers("DS_SERVICE","UnlimitedRWPool",m_parentResolver,m_factory,false);
      pd.Attributes = attributes.ToArray();   // setting property+category attributes
      properties.Add(pd);
    }
    {
      PropDefinition pd = new PropDefinition("POOLSIZE_RW", "System.Int32");
      pd.DisplayName = "Size";
      pd.Description = "Size";
      pd.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
      pd.Category = "\\Datastores\\Access technology settings\\Server connection pooling";
      // Default size 10; the DS_SQLCE resolver for this name rejects 0 while UnlimitedRWPool is
      // false.
      pd.DefaultValue = 10;
      List<System.Attribute> attributes = new List<System.Attribute>();
      pd.Resolvers.SetResolvers("DS_SERVICE","POOLSIZE_RW",m_parentResolver,m_factory,false);
      pd.Attributes = attributes.ToArray();   // setting property+category attributes
      properties.Add(pd);
    }
    {
      PropDefinition pd = new PropDefinition("POOL_STARTUP", "System.String");
      pd.DisplayName = "Create all pool connections at startup";
      pd.Description = "Create all pool connections at startup";
      pd.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
      pd.Category = "\\Datastores\\Access technology settings\\Server connection pooling";
      // "No" is the first code in the DS_SQLCE POOL_STARTUP list, and it is a string because the
      // property type is System.String.
      pd.DefaultValue = "No";
      List<System.Attribute> attributes = new List<System.Attribute>();
      pd.Resolvers.SetResolvers("DS_SERVICE","POOL_STARTUP",m_parentResolver,m_factory,false);
      pd.Attributes = attributes.ToArray();   // setting property+category attributes
      properties.Add(pd);
    }
    {
      PropDefinition pd = new PropDefinition("RecycleRW", "System.Boolean");
      pd.DisplayName = "Recycle pool connections";
      pd.Description = "Recycle pool connections";
      pd.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
      pd.Category = "\\Datastores\\Access technology settings\\Server connection pooling";
      pd.DefaultValue = true;
      List<System.Attribute> attributes = new List<System.Attribute>();
      pd.Resolvers.SetResolvers("DS_SERVICE","RecycleRW",m_parentResolver,m_factory,false);
      pd.Attributes = attributes.ToArray();   // setting property+category attributes
      properties.Add(pd);
    }
    {
      PropDefinition pd = new PropDefinition("RecycleRWType", "System.String");
      pd.DisplayName = "Recycle type";
      pd.Description = "Recycle type";
      pd.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
      pd.Category = "\\Datastores\\Access technology settings\\Server connection pooling";
      // The default is the string "1", not the integer 1, because the property type is
      // System.String; it equals the first code ("By creation time") in the DS_SQLCE RecycleRWType
      // list.
      pd.DefaultValue = "1";
      List<System.Attribute> attributes = new List<System.Attribute>();
      pd.Resolvers.SetResolvers("DS_SERVICE","RecycleRWType",m_parentResolver,m_factory,false);
      pd.Attributes = attributes.ToArray();   // setting property+category attributes
      properties.Add(pd);
    }
    {
      PropDefinition pd = new PropDefinition("RecycleRWMin", "System.Int32");
      pd.DisplayName = "Recycle time (minutes)";
      pd.Description = "Recycle time (minutes)";
      pd.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
      pd.Category = "\\Datastores\\Access technology settings\\Server connection pooling";
      // An Int32 like POOLSIZE_RW, with the unit carried only in the display name; 30 is boxed as
      // int.
      pd.DefaultValue = 30;
      List<System.Attribute> attributes = new List<System.Attribute>();
      pd.Resolvers.SetResolvers("DS_SERVICE","RecycleRWMin",m_parentResolver,m_factory,false);
      pd.Attributes = attributes.ToArray();   // setting property+category attributes
      properties.Add(pd);
    }
    }
    /// <summary>
    /// Static and created once when the class is initialized; Accept uses it both for the context
    /// resolver and for every property's resolvers.
    /// </summary>
    private static IResolverFactory_v2 m_factory = new DS_SERVICEPropertyResolverFactory();
    /// <summary>
    /// Nothing in this class assigns it, so it stays null and is passed as the parent to every
    /// SetResolvers call.
    /// </summary>
    private static IParentResolver m_parentResolver = null;
  }
}
