/*
 * Builds the property schema for objects of kind "EXO". Accept fills a PropDefinitionCollection
 * with one PropDefinition per property. Each definition gets an internal name, a type name string,
 * display text, a converter type name, a category path, sometimes a default value, flags and
 * resolvers. One factory, held in a static field, supplies the collection's context resolver and
 * the resolvers attached to every definition. Accept reads only its argument and the two static
 * fields, and it calls Add in the order the blocks appear below.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Properties;
using System.IO;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Sealed and without instance fields, so every instance shares the static factory and parent
	/// resolver and builds the same definitions from the same constants.
	/// </summary>
	public sealed class EXODefinitionLoader : IDefinitionLoader
	{
		/// <summary>
		/// Created once when the type is initialized and shared by all instances and all Accept
		/// calls. It supplies both the collection's context resolver and the resolvers attached to
		/// every definition, so replacing it changes resolution for the whole schema, not for one
		/// property.
		/// </summary>
		private static IResolverFactory_v2 m_factory = new EXOPropertyResolverFactory();
		/// <summary>
		/// Nothing in this class assigns this field, so every SetResolvers call below receives the
		/// same null parent resolver. What that means for resolution is decided inside
		/// SetResolvers.
		/// </summary>
		private static IParentResolver m_parentResolver = null;


		/// <summary>
		/// Defines the properties.
		/// </summary>
		/// <param name="properties">The properties defined as a list.</param>
		public void Accept(PropDefinitionCollection properties)
		{
			// The first statement dereferences properties, so a null collection throws before any
			// definition is added. The context resolver comes from the same shared factory as the
			// per-property resolvers. Calling Accept twice on one collection calls Add again for
			// every name, and how repeated names are handled is up to the collection.
			properties.ContextResolver = m_factory.GetContextResolver();

/***** Name [Name] - System.String *****/
			PropDefinition p = new PropDefinition("Name", "System.String");
			// The first constructor argument is the internal key, and it is repeated as a string
			// in SetResolvers further down. DisplayName and Description only carry human-readable
			// text.
			p.DisplayName = "Name";
			p.Description = "Name";
			// The converter is named by an assembly-qualified type name string rather than a Type.
			// A typo here is not caught by the compiler and surfaces only when something loads the
			// type by this name.
			p.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			// Only Name and Description set ShouldSerializeType, and they set it to the string
			// "true" rather than a bool. Every other definition leaves it unset.
			p.ShouldSerializeType = "true";
			// Category paths start with a backslash and are written as @ verbatim strings. Without
			// the @, sequences such as \B or \E would be invalid C# escapes and fail to compile.
			// Name and Description are the only definitions in this category.
			p.Category = @"\Base properties";
			// A fresh list is created for each definition and copied with ToArray before Add, so
			// no two definitions share one array.
			List<Attribute> attributes = new List<Attribute>();
			// Only Name and Description carry the Specificable and Vallevan flags. Each is added
			// with an empty value, so code that reads these flags can only test whether they are
			// present.
			p.AddFlag("Specificable", "");
			// SpecificationName is set on three definitions only: ObjName here, ObjDesc for
			// Description and XmlName for ExoName.
			p.AddFlag("SpecificationName", "ObjName");
			// AssertSDTProperty is added with an empty value on four definitions: Name,
			// Description, ExoImporterVersion and ExoSourceURI.
			p.AddFlag("AssertSDTProperty", "");
			p.AddFlag("Vallevan", "");
			// The owner key "EXO" and the property name are passed as strings. In every block the
			// second argument repeats the name given to the PropDefinition constructor, so
			// renaming a property means changing both strings together. The last argument is false
			// in all calls here.
			p.Resolvers.SetResolvers("EXO", "Name", m_parentResolver, m_factory, false);
			// Every block uses the same order: metadata, fresh list, flags, SetResolvers,
			// Attributes, then Add. Each definition is therefore complete before the collection
			// receives it.
			p.Attributes = attributes.ToArray();
			// Add runs last in each block. p is then pointed at a new PropDefinition, so later
			// blocks never modify a definition already in the collection.
			properties.Add(p);

/***** Description [Description] - System.String *****/
			p = new PropDefinition("Description", "System.String");
			p.DisplayName = "Description";
			// Description is the first definition whose Description text differs from its
			// DisplayName. Most other definitions repeat the label as their description.
			p.Description = "Describe the content or purpose of the element";
			p.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			p.ShouldSerializeType = "true";
			p.Category = @"\Base properties";
			attributes = new List<Attribute>();
			p.AddFlag("Specificable", "");
			p.AddFlag("SpecificationName", "ObjDesc");
			p.AddFlag("AssertSDTProperty", "");
			p.AddFlag("Vallevan", "");
			p.Resolvers.SetResolvers("EXO", "Description", m_parentResolver, m_factory, false);
			p.Attributes = attributes.ToArray();
			properties.Add(p);

/***** ExoIsSap [IsSap] - System.Boolean *****/
			p = new PropDefinition("ExoIsSap", "System.Boolean");
			p.DisplayName = "IsSap";
			p.Description = "IsSap";
			p.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			// ExoIsSap opens the \ExternalObject group. Every later definition uses this path or a
			// sub-path of it.
			p.Category = @"\ExternalObject";
			// The cast makes the stored default's runtime type match the "System.Boolean" type
			// name. The same pattern gives ExoType an Int32 0 and the string-typed properties
			// string literals, so each DefaultValue set in this method matches its definition's
			// declared type.
			p.DefaultValue = (System.Boolean)false;
			attributes = new List<Attribute>();
			p.Resolvers.SetResolvers("EXO", "ExoIsSap", m_parentResolver, m_factory, false);
			p.Attributes = attributes.ToArray();
			properties.Add(p);

/***** ExoType [Type] - System.Int32 *****/
			p = new PropDefinition("ExoType", "System.Int32");
			p.DisplayName = "Type";
			p.Description = "Type";
			// StandardValuesConverter is used by four definitions: ExoType, ExoUseNativeSoap,
			// ExoSessionBeanVersion and ExoSessionBeanJndiProperties. Each of them also sets a
			// DefaultValue, while the StringConverter properties set none.
			p.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			p.Category = @"\ExternalObject";
			// ExoType is the only Int32 definition here, and its default is 0.
			p.DefaultValue = (System.Int32)0;
			attributes = new List<Attribute>();
			p.Resolvers.SetResolvers("EXO", "ExoType", m_parentResolver, m_factory, false);
			p.Attributes = attributes.ToArray();
			properties.Add(p);

/***** ExoIsGeneric [Is Generic] - System.Boolean *****/
			p = new PropDefinition("ExoIsGeneric", "System.Boolean");
			p.DisplayName = "Is Generic";
			p.Description = "Is Generic";
			p.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			p.Category = @"\ExternalObject";
			attributes = new List<Attribute>();
			// ExoIsGeneric sets no DefaultValue. Instead it carries the RedundantValue flag with
			// the text "true", a string rather than a bool. No other definition has this flag.
			p.AddFlag("RedundantValue", "true");
			p.Resolvers.SetResolvers("EXO", "ExoIsGeneric", m_parentResolver, m_factory, false);
			p.Attributes = attributes.ToArray();
			properties.Add(p);

/***** ExoUseNativeSoap [Use Native Soap] - System.String *****/
			p = new PropDefinition("ExoUseNativeSoap", "System.String");
			p.DisplayName = "Use Native Soap";
			p.Description = "Use Native Soap";
			p.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			p.Category = @"\ExternalObject";
			// Although named like a yes/no option, this property is typed System.String and its
			// default is a string literal. Code that reads it must compare strings rather than
			// test a bool.
			p.DefaultValue = (System.String)"UMPV";
			attributes = new List<Attribute>();
			// BuildAction with the value RebuildAll appears only on this definition.
			p.AddFlag("BuildAction", "RebuildAll");
			p.Resolvers.SetResolvers("EXO", "ExoUseNativeSoap", m_parentResolver, m_factory, false);
			p.Attributes = attributes.ToArray();
			properties.Add(p);

/***** ObjNamespace [Namespace] - System.String *****/
			p = new PropDefinition("ObjNamespace", "System.String");
			p.DisplayName = "Namespace";
			p.Description = "Namespace";
			p.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			p.Category = @"\ExternalObject";
			attributes = new List<Attribute>();
			p.Resolvers.SetResolvers("EXO", "ObjNamespace", m_parentResolver, m_factory, false);
			p.Attributes = attributes.ToArray();
			properties.Add(p);

/***** ExoImporterVersion [ImporterVersion] - System.String *****/
			p = new PropDefinition("ExoImporterVersion", "System.String");
			p.DisplayName = "ImporterVersion";
			p.Description = "ImporterVersion";
			p.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			p.Category = @"\ExternalObject";
			attributes = new List<Attribute>();
			// ExoImporterVersion and ExoSourceURI carry AssertSDTProperty. Unlike Name and
			// Description, they do not carry the Specificable or Vallevan flags.
			p.AddFlag("AssertSDTProperty", "");
			p.Resolvers.SetResolvers("EXO", "ExoImporterVersion", m_parentResolver, m_factory, false);
			p.Attributes = attributes.ToArray();
			properties.Add(p);

/***** ExoSourceURI [SourceURI] - System.String *****/
			p = new PropDefinition("ExoSourceURI", "System.String");
			p.DisplayName = "SourceURI";
			p.Description = "SourceURI";
			p.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			p.Category = @"\ExternalObject";
			attributes = new List<Attribute>();
			p.AddFlag("AssertSDTProperty", "");
			p.Resolvers.SetResolvers("EXO", "ExoSourceURI", m_parentResolver, m_factory, false);
			p.Attributes = attributes.ToArray();
			properties.Add(p);

/***** EXOSTOREPROCEDUREDataStore [Datastore] - Jalnora.Elderen.Common.CustomTypes.DataStoreCategoryReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa *****/
			p = new PropDefinition("EXOSTOREPROCEDUREDataStore", "Jalnora.Elderen.Common.CustomTypes.DataStoreCategoryReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			// This is the only definition whose type name is not a System type. The string spells
			// out namespace, type, assembly and public key token, so moving that type to another
			// assembly or namespace means editing the constructor argument above.
			p.DisplayName = "Datastore";
			p.Description = "Datastore";
			p.ConverterTypeName = "";
			p.Category = @"\ExternalObject";
			attributes = new List<Attribute>();
			p.Resolvers.SetResolvers("EXO", "EXOSTOREPROCEDUREDataStore", m_parentResolver, m_factory, false);
			p.Attributes = attributes.ToArray();
			properties.Add(p);

/***** ExoSessionBeanVersion [EJB Version] - System.String *****/
			p = new PropDefinition("ExoSessionBeanVersion", "System.String");
			p.DisplayName = "EJB Version";
			p.Description = "EJB Version";
			p.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			p.Category = @"\ExternalObject";
			// The default is the string "2", matching the System.String type, not the integer 2.
			// Comparisons against it must use the string form.
			p.DefaultValue = (System.String)"2";
			attributes = new List<Attribute>();
			p.Resolvers.SetResolvers("EXO", "ExoSessionBeanVersion", m_parentResolver, m_factory, false);
			p.Attributes = attributes.ToArray();
			properties.Add(p);

/***** ExoSessionBeanHomeInterface [EJB Home Object] - System.String *****/
			p = new PropDefinition("ExoSessionBeanHomeInterface", "System.String");
			p.DisplayName = "EJB Home Object";
			p.Description = "EJB Home Object";
			p.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			p.Category = @"\ExternalObject";
			attributes = new List<Attribute>();
			p.Resolvers.SetResolvers("EXO", "ExoSessionBeanHomeInterface", m_parentResolver, m_factory, false);
			p.Attributes = attributes.ToArray();
			properties.Add(p);

/***** ExoSessionBeanRemoteInterface [EJB Object] - System.String *****/
			p = new PropDefinition("ExoSessionBeanRemoteInterface", "System.String");
			p.DisplayName = "EJB Object";
			p.Description = "EJB Object";
			p.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			p.Category = @"\ExternalObject";
			attributes = new List<Attribute>();
			p.Resolvers.SetResolvers("EXO", "ExoSessionBeanRemoteInterface", m_parentResolver, m_factory, false);
			p.Attributes = attributes.ToArray();
			properties.Add(p);

/***** ExoSessionBeanJndiName [EJB JNDI Name] - System.String *****/
			p = new PropDefinition("ExoSessionBeanJndiName", "System.String");
			p.DisplayName = "EJB JNDI Name";
			p.Description = "EJB JNDI Name";
			p.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			p.Category = @"\ExternalObject";
			attributes = new List<Attribute>();
			p.Resolvers.SetResolvers("EXO", "ExoSessionBeanJndiName", m_parentResolver, m_factory, false);
			p.Attributes = attributes.ToArray();
			properties.Add(p);

/***** ExoSessionBeanJndiProperties [Specify JNDI context properties] - System.String *****/
			p = new PropDefinition("ExoSessionBeanJndiProperties", "System.String");
			p.DisplayName = "Specify JNDI context properties";
			p.Description = "Specify JNDI context properties";
			p.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			p.Category = @"\ExternalObject";
			// This property defaults to the text "No" rather than a bool. The four
			// ExoSessionBeanJndi definitions that follow are plain strings with no defaults and no
			// flags.
			p.DefaultValue = (System.String)"No";
			attributes = new List<Attribute>();
			p.Resolvers.SetResolvers("EXO", "ExoSessionBeanJndiProperties", m_parentResolver, m_factory, false);
			p.Attributes = attributes.ToArray();
			properties.Add(p);

/***** ExoSessionBeanJndiINITIAL_CONTEXT_FACTORY [INITIAL_CONTEXT_FACTORY] - System.String *****/
			p = new PropDefinition("ExoSessionBeanJndiINITIAL_CONTEXT_FACTORY", "System.String");
			p.DisplayName = "INITIAL_CONTEXT_FACTORY";
			p.Description = "INITIAL_CONTEXT_FACTORY";
			p.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			p.Category = @"\ExternalObject";
			attributes = new List<Attribute>();
			p.Resolvers.SetResolvers("EXO", "ExoSessionBeanJndiINITIAL_CONTEXT_FACTORY", m_parentResolver, m_factory, false);
			p.Attributes = attributes.ToArray();
			properties.Add(p);

/***** ExoSessionBeanJndiPROVIDER_URL [PROVIDER_URL] - System.String *****/
			p = new PropDefinition("ExoSessionBeanJndiPROVIDER_URL", "System.String");
			p.DisplayName = "PROVIDER_URL";
			p.Description = "PROVIDER_URL";
			p.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			p.Category = @"\ExternalObject";
			attributes = new List<Attribute>();
			p.Resolvers.SetResolvers("EXO", "ExoSessionBeanJndiPROVIDER_URL", m_parentResolver, m_factory, false);
			p.Attributes = attributes.ToArray();
			properties.Add(p);

/***** ExoSessionBeanJndiSECURITY_PRINCIPAL [SECURITY_PRINCIPAL] - System.String *****/
			p = new PropDefinition("ExoSessionBeanJndiSECURITY_PRINCIPAL", "System.String");
			p.DisplayName = "SECURITY_PRINCIPAL";
			p.Description = "SECURITY_PRINCIPAL";
			p.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			p.Category = @"\ExternalObject";
			attributes = new List<Attribute>();
			p.Resolvers.SetResolvers("EXO", "ExoSessionBeanJndiSECURITY_PRINCIPAL", m_parentResolver, m_factory, false);
			p.Attributes = attributes.ToArray();
			properties.Add(p);

/***** ExoSessionBeanJndiSECURITY_CREDENTIALS [SECURITY_CREDENTIALS] - System.String *****/
			p = new PropDefinition("ExoSessionBeanJndiSECURITY_CREDENTIALS", "System.String");
			p.DisplayName = "SECURITY_CREDENTIALS";
			p.Description = "SECURITY_CREDENTIALS";
			p.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			p.Category = @"\ExternalObject";
			attributes = new List<Attribute>();
			p.Resolvers.SetResolvers("EXO", "ExoSessionBeanJndiSECURITY_CREDENTIALS", m_parentResolver, m_factory, false);
			p.Attributes = attributes.ToArray();
			properties.Add(p);

/***** ExoName [XML Name] - System.String *****/
			p = new PropDefinition("ExoName", "System.String");
			p.DisplayName = "XML Name";
			p.Description = "XML Name";
			p.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			// ExoName is the first definition under a sub-path of \ExternalObject. Each later
			// sub-path is used by one contiguous run of blocks, so a new property belongs next to
			// the others with the same category.
			p.Category = @"\ExternalObject\Soap Information";
			attributes = new List<Attribute>();
			p.AddFlag("SpecificationName", "XmlName");
			p.Resolvers.SetResolvers("EXO", "ExoName", m_parentResolver, m_factory, false);
			p.Attributes = attributes.ToArray();
			properties.Add(p);

/***** ExoNameCSHARP [.Net External Name] - System.String *****/
			p = new PropDefinition("ExoNameCSHARP", "System.String");
			p.DisplayName = ".Net External Name";
			p.Description = ".Net External Name";
			p.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			p.Category = @"\ExternalObject\.NET Framework Information";
			attributes = new List<Attribute>();
			// The DisplayName property and the DisplayName flag hold different texts here: ".Net
			// External Name" versus ".NET Framework External Name". Both are stored on the
			// definition. The same split recurs for the other definitions in this category and in
			// \ExternalObject\.NET Information.
			p.AddFlag("DisplayName", ".NET Framework External Name");
			p.Resolvers.SetResolvers("EXO", "ExoNameCSHARP", m_parentResolver, m_factory, false);
			p.Attributes = attributes.ToArray();
			properties.Add(p);

/***** AssemblyName [AssemblyName] - System.String *****/
			p = new PropDefinition("AssemblyName", "System.String");
			p.DisplayName = "AssemblyName";
			p.Description = "AssemblyName";
			p.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			p.Category = @"\ExternalObject\.NET Framework Information";
			attributes = new List<Attribute>();
			p.AddFlag("DisplayName", ".NET Framework Assembly Name");
			p.Resolvers.SetResolvers("EXO", "AssemblyName", m_parentResolver, m_factory, false);
			p.Attributes = attributes.ToArray();
			properties.Add(p);

/***** ExoConstructorParametersCSHARP [.Net Constructor Parameters] - System.String *****/
			p = new PropDefinition("ExoConstructorParametersCSHARP", "System.String");
			p.DisplayName = ".Net Constructor Parameters";
			p.Description = ".Net Constructor Parameters";
			p.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			p.Category = @"\ExternalObject\.NET Framework Information";
			attributes = new List<Attribute>();
			p.AddFlag("DisplayName", ".NET Framework Constructor Parameters");
			p.Resolvers.SetResolvers("EXO", "ExoConstructorParametersCSHARP", m_parentResolver, m_factory, false);
			p.Attributes = attributes.ToArray();
			properties.Add(p);

/***** ExoNameNETCORE [.Net Core External Name] - System.String *****/
			p = new PropDefinition("ExoNameNETCORE", "System.String");
			p.DisplayName = ".Net Core External Name";
			p.Description = ".Net Core External Name";
			p.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			// This category is separate from \ExternalObject\.NET Framework Information above.
			// Both hold an external name, an assembly name and constructor parameters, and this
			// one adds package name and package version.
			p.Category = @"\ExternalObject\.NET Information";
			attributes = new List<Attribute>();
			p.AddFlag("DisplayName", ".NET External Name");
			p.Resolvers.SetResolvers("EXO", "ExoNameNETCORE", m_parentResolver, m_factory, false);
			p.Attributes = attributes.ToArray();
			properties.Add(p);

/***** NetCoreAssemblyName [NetCoreAssemblyName] - System.String *****/
			p = new PropDefinition("NetCoreAssemblyName", "System.String");
			p.DisplayName = "NetCoreAssemblyName";
			p.Description = "NetCoreAssemblyName";
			p.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			p.Category = @"\ExternalObject\.NET Information";
			attributes = new List<Attribute>();
			p.AddFlag("DisplayName", ".NET Assembly Name");
			p.Resolvers.SetResolvers("EXO", "NetCoreAssemblyName", m_parentResolver, m_factory, false);
			p.Attributes = attributes.ToArray();
			properties.Add(p);

/***** NetCorePackageName [NetCorePackageName] - System.String *****/
			p = new PropDefinition("NetCorePackageName", "System.String");
			p.DisplayName = "NetCorePackageName";
			// Unlike most definitions, this Description is longer prose. The short ".NET Package
			// ID" label is carried only by the DisplayName flag two lines down.
			p.Description = @"Sets the ID of the .NET Package associated with the External Object. This property can be used instead of or in addition to the .NET Assembly Name property. If both are specified, both will be considered.";
			p.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			p.Category = @"\ExternalObject\.NET Information";
			attributes = new List<Attribute>();
			p.AddFlag("DisplayName", ".NET Package ID");
			p.Resolvers.SetResolvers("EXO", "NetCorePackageName", m_parentResolver, m_factory, false);
			p.Attributes = attributes.ToArray();
			properties.Add(p);

/***** NetCorePackageVersion [NetCorePackageVersion] - System.String *****/
			p = new PropDefinition("NetCorePackageVersion", "System.String");
			p.DisplayName = "NetCorePackageVersion";
			p.Description = @".NET Package Version determines the version of the .NET Package ID that implements the External Object. If it is not specified, the Generator Standard Classes Version is used.";
			p.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			p.Category = @"\ExternalObject\.NET Information";
			attributes = new List<Attribute>();
			p.AddFlag("DisplayName", ".NET Package Version");
			p.Resolvers.SetResolvers("EXO", "NetCorePackageVersion", m_parentResolver, m_factory, false);
			p.Attributes = attributes.ToArray();
			properties.Add(p);

/***** ExoConstructorParametersNETCORE [.Net Core Constructor Parameters] - System.String *****/
			p = new PropDefinition("ExoConstructorParametersNETCORE", "System.String");
			p.DisplayName = ".Net Core Constructor Parameters";
			p.Description = ".NET Constructor Parameters ";
			p.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			p.Category = @"\ExternalObject\.NET Information";
			attributes = new List<Attribute>();
			p.AddFlag("DisplayName", ".NET Constructor Parameters");
			p.Resolvers.SetResolvers("EXO", "ExoConstructorParametersNETCORE", m_parentResolver, m_factory, false);
			p.Attributes = attributes.ToArray();
			properties.Add(p);

/***** ExoNameJAVA [Java External Name] - System.String *****/
			p = new PropDefinition("ExoNameJAVA", "System.String");
			p.DisplayName = "Java External Name";
			p.Description = "Java External Name";
			p.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			// The definitions in this category set no flags. The .NET groups above give each of
			// their definitions a DisplayName flag.
			p.Category = @"\ExternalObject\Java Information";
			attributes = new List<Attribute>();
			p.Resolvers.SetResolvers("EXO", "ExoNameJAVA", m_parentResolver, m_factory, false);
			p.Attributes = attributes.ToArray();
			properties.Add(p);

/***** JavaArtifactId [JavaArtifactId] - System.String *****/
			p = new PropDefinition("JavaArtifactId", "System.String");
			p.DisplayName = "JavaArtifactId";
			p.Description = @"Sets the ID of the Java Artifact associated with the External Object.";
			p.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			p.Category = @"\ExternalObject\Java Information";
			attributes = new List<Attribute>();
			p.Resolvers.SetResolvers("EXO", "JavaArtifactId", m_parentResolver, m_factory, false);
			p.Attributes = attributes.ToArray();
			properties.Add(p);

/***** JavaArtifactVersion [JavaArtifactVersion] - System.String *****/
			p = new PropDefinition("JavaArtifactVersion", "System.String");
			p.DisplayName = "JavaArtifactVersion";
			p.Description = @"Java Artifact Version determines the version of the Java Artifact ID that implements the External Object. If it is not specified, the Generator Standard Classes Version is used.";
			p.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			p.Category = @"\ExternalObject\Java Information";
			attributes = new List<Attribute>();
			p.Resolvers.SetResolvers("EXO", "JavaArtifactVersion", m_parentResolver, m_factory, false);
			p.Attributes = attributes.ToArray();
			properties.Add(p);

/***** PackageName [External Package Name] - System.String *****/
			p = new PropDefinition("PackageName", "System.String");
			// PackageName and AndroidPackageName further down share the DisplayName "External
			// Package Name". Only the internal name and the category tell them apart, so lookups
			// should go by internal name.
			p.DisplayName = "External Package Name";
			p.Description = "External Package Name";
			p.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			p.Category = @"\ExternalObject\Java Information";
			attributes = new List<Attribute>();
			p.Resolvers.SetResolvers("EXO", "PackageName", m_parentResolver, m_factory, false);
			p.Attributes = attributes.ToArray();
			properties.Add(p);

/***** ExoConstructorParametersJAVA [Java Constructor Parameters] - System.String *****/
			p = new PropDefinition("ExoConstructorParametersJAVA", "System.String");
			p.DisplayName = "Java Constructor Parameters";
			p.Description = "Java Constructor Parameters";
			p.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			p.Category = @"\ExternalObject\Java Information";
			attributes = new List<Attribute>();
			p.Resolvers.SetResolvers("EXO", "ExoConstructorParametersJAVA", m_parentResolver, m_factory, false);
			p.Attributes = attributes.ToArray();
			properties.Add(p);

/***** ExoNameRuby [Ruby External Name] - System.String *****/
			p = new PropDefinition("ExoNameRuby", "System.String");
			p.DisplayName = "Ruby External Name";
			p.Description = "Ruby External Name";
			p.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			p.Category = @"\ExternalObject\Ruby Information";
			attributes = new List<Attribute>();
			// Categories=Deprecated is set on each of the three definitions in this category and
			// on no others. They are still added to the collection like every other definition.
			p.AddFlag("Categories", "Deprecated");
			p.Resolvers.SetResolvers("EXO", "ExoNameRuby", m_parentResolver, m_factory, false);
			p.Attributes = attributes.ToArray();
			properties.Add(p);

/***** RequireName [Required file] - System.String *****/
			p = new PropDefinition("RequireName", "System.String");
			p.DisplayName = "Required file";
			p.Description = "Required file";
			p.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			p.Category = @"\ExternalObject\Ruby Information";
			attributes = new List<Attribute>();
			p.AddFlag("Categories", "Deprecated");
			p.Resolvers.SetResolvers("EXO", "RequireName", m_parentResolver, m_factory, false);
			p.Attributes = attributes.ToArray();
			properties.Add(p);

/***** ExoConstructorParametersRuby [Ruby Constructor Parameters] - System.String *****/
			p = new PropDefinition("ExoConstructorParametersRuby", "System.String");
			p.DisplayName = "Ruby Constructor Parameters";
			p.Description = "Ruby Constructor Parameters";
			p.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			p.Category = @"\ExternalObject\Ruby Information";
			attributes = new List<Attribute>();
			p.AddFlag("Categories", "Deprecated");
			p.Resolvers.SetResolvers("EXO", "ExoConstructorParametersRuby", m_parentResolver, m_factory, false);
			p.Attributes = attributes.ToArray();
			properties.Add(p);

/***** ExoNameIOS [iOS External Name] - System.String *****/
			p = new PropDefinition("ExoNameIOS", "System.String");
			p.DisplayName = "iOS External Name";
			p.Description = "iOS External Name";
			p.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			p.Category = @"\ExternalObject\iOS Information";
			attributes = new List<Attribute>();
			// Here the DisplayName flag repeats the DisplayName text exactly, unlike the .NET
			// groups where the two differ. The other two definitions in this category carry no
			// flag.
			p.AddFlag("DisplayName", "iOS External Name");
			p.Resolvers.SetResolvers("EXO", "ExoNameIOS", m_parentResolver, m_factory, false);
			p.Attributes = attributes.ToArray();
			properties.Add(p);

/***** iOSLibraryName [Library Name] - System.String *****/
			p = new PropDefinition("iOSLibraryName", "System.String");
			p.DisplayName = "Library Name";
			p.Description = "Library Name";
			p.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			p.Category = @"\ExternalObject\iOS Information";
			attributes = new List<Attribute>();
			p.Resolvers.SetResolvers("EXO", "iOSLibraryName", m_parentResolver, m_factory, false);
			p.Attributes = attributes.ToArray();
			properties.Add(p);

/***** iOSHeaderFileName [Header File Name] - System.String *****/
			p = new PropDefinition("iOSHeaderFileName", "System.String");
			p.DisplayName = "Header File Name";
			p.Description = "Header File Name";
			p.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			p.Category = @"\ExternalObject\iOS Information";
			attributes = new List<Attribute>();
			p.Resolvers.SetResolvers("EXO", "iOSHeaderFileName", m_parentResolver, m_factory, false);
			p.Attributes = attributes.ToArray();
			properties.Add(p);

/***** ExoNameANDROID [Android External Name] - System.String *****/
			p = new PropDefinition("ExoNameANDROID", "System.String");
			p.DisplayName = "Android External Name";
			p.Description = "Android External Name";
			p.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			p.Category = @"\ExternalObject\Android Information";
			attributes = new List<Attribute>();
			p.Resolvers.SetResolvers("EXO", "ExoNameANDROID", m_parentResolver, m_factory, false);
			p.Attributes = attributes.ToArray();
			properties.Add(p);

/***** AndroidPackageName [External Package Name] - System.String *****/
			p = new PropDefinition("AndroidPackageName", "System.String");
			// This has the same DisplayName as PackageName above. Only the internal name and the
			// category keep the two apart.
			p.DisplayName = "External Package Name";
			p.Description = "External Package Name";
			p.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			p.Category = @"\ExternalObject\Android Information";
			attributes = new List<Attribute>();
			p.Resolvers.SetResolvers("EXO", "AndroidPackageName", m_parentResolver, m_factory, false);
			p.Attributes = attributes.ToArray();
			properties.Add(p);

/***** ExoNameJS [Javascript External Name] - System.String *****/
			p = new PropDefinition("ExoNameJS", "System.String");
			p.DisplayName = "Javascript External Name";
			p.Description = "Javascript External Name";
			p.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			p.Category = @"\ExternalObject\Javascript Information";
			attributes = new List<Attribute>();
			p.Resolvers.SetResolvers("EXO", "ExoNameJS", m_parentResolver, m_factory, false);
			p.Attributes = attributes.ToArray();
			properties.Add(p);

/***** ExoReferencedFilesJS [Javascript Referenced file] - System.String *****/
			p = new PropDefinition("ExoReferencedFilesJS", "System.String");
			p.DisplayName = "Javascript Referenced file";
			p.Description = "Javascript Referenced file";
			p.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			p.Category = @"\ExternalObject\Javascript Information";
			attributes = new List<Attribute>();
			p.Resolvers.SetResolvers("EXO", "ExoReferencedFilesJS", m_parentResolver, m_factory, false);
			p.Attributes = attributes.ToArray();
			properties.Add(p);

/***** ExoJsModuleName [Javascript Module Name] - System.String *****/
			p = new PropDefinition("ExoJsModuleName", "System.String");
			p.DisplayName = "Javascript Module Name";
			p.Description = "Name of the javascript export to be imported.";
			p.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			// The module definitions use \ExternalObject\Javascript Module Information, a
			// different category from ExoNameJS and ExoReferencedFilesJS just above. None of these
			// five definitions sets a flag or a default.
			p.Category = @"\ExternalObject\Javascript Module Information";
			attributes = new List<Attribute>();
			p.Resolvers.SetResolvers("EXO", "ExoJsModuleName", m_parentResolver, m_factory, false);
			p.Attributes = attributes.ToArray();
			properties.Add(p);

/***** ExoJsModulePath [Javascript Module Path] - System.String *****/
			p = new PropDefinition("ExoJsModulePath", "System.String");
			p.DisplayName = "Javascript Module Path";
			p.Description = "The module to import from. This is often a relative or absolute path name to the .js file containing the module.";
			p.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			p.Category = @"\ExternalObject\Javascript Module Information";
			attributes = new List<Attribute>();
			p.Resolvers.SetResolvers("EXO", "ExoJsModulePath", m_parentResolver, m_factory, false);
			p.Attributes = attributes.ToArray();
			properties.Add(p);

/***** ExoJsModuleReference [Javascript Module Reference] - System.String *****/
			p = new PropDefinition("ExoJsModuleReference", "System.String");
			p.DisplayName = "Javascript Module Reference";
			// The single quotes and the @ sit inside a regular string literal and need no escaping
			// there. Only a backslash or a double quote would.
			p.Description = "Determines how this module will be installed into the project. It could be an npm package: 'mypackage@latest' with syntax packageName@version Name or a local path";
			p.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			p.Category = @"\ExternalObject\Javascript Module Information";
			attributes = new List<Attribute>();
			p.Resolvers.SetResolvers("EXO", "ExoJsModuleReference", m_parentResolver, m_factory, false);
			p.Attributes = attributes.ToArray();
			// This is the final Add of the method. A new definition goes in its own block before
			// the closing brace and should copy the whole pattern, including a fresh attributes
			// list and a SetResolvers name equal to the constructor name.
			properties.Add(p);
		}
	}
}
