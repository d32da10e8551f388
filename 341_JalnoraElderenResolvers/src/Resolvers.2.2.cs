/*
 * Builds the property set for an SDT object from three kinds of code. Small resolver classes
 * supply per-property behaviour: validity, read-only and visible state, defaults, allowed values
 * and dependency names. SDTPropertyResolverFactory registers one instance of each resolver under
 * its property name. SDTDefinitionLoader.Accept installs the factory's context resolver on the
 * collection, then adds the PropDefinition entries Name, Description, Key, ExternalName,
 * ExternalNamespace, SdtTypes, Signatures, JsonInputFormat and idDYNAMIC_SDT in that order,
 * binding each to the factory through SetResolvers. The factory and the parent resolver are static
 * fields, so every loader instance and every Accept call use the same ones.
 */
using System;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Resources;
using System.Resources;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Common.Diagnostics;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;
using System.Reflection;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Language.Services;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Resolvers;
using Attribute = System.Attribute;

namespace Jalnora.Elderen.Resolvers
{
	#region Resolvers SDTResourceResolverBase

	/// <summary>
	/// Base class for all generated resolvers; it provides the resource manager for the user-friendly resource strings in the .resources file.
	/// </summary>
	internal class SDTResourceResolverBase : ResolverBase, IResourceManagerResolver
	{
		/// <summary>
		/// Static, so every resolver deriving from SDTResourceResolverBase shares one
		/// ResourceManager; it stays null until GetResourceManager is first called.
		/// </summary>
		private static ResourceManager m_ResourceManager;
		/// <summary>
		/// Creates the manager on the first call and returns the same instance after that; the
		/// assembly comes from the runtime type of whichever resolver calls first.
		/// </summary>
		public System.Resources.ResourceManager GetResourceManager()
		{
			if (m_ResourceManager == null)
			{
				m_ResourceManager = new System.Resources.ResourceManager("Jalnora.Elderen.Resolvers.Resources", this.GetType().Assembly);
			}
			return m_ResourceManager;
		}
	}
	#endregion

	#region Resolvers SDTNameResolver

	/// <summary>
	/// Only checks the validity of Name; it adds no read-only or visibility rule and lists no
	/// dependencies.
	/// </summary>
	internal sealed class SDTNameResolver : SDTResourceResolverBase, IValidResolver
	{
		/// <summary>
		/// Rejects a value in two steps: first when Compare reports 0 against null, then when
		/// TypedCompare reports 0 against the empty string. Any other value is accepted. Because
		/// the null test returns first, a null value never reaches the string comparison.
		/// </summary>
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			// BasicResolverTemplate\ReadOnlyBaseCode.vm
			if (Compare(propertyBag, value, null) == 0)
			{
				return false;
			}
			// BasicResolverTemplate\ReadOnlyBaseCode.vm
			if (TypedCompare(propertyBag, value, "") == 0)
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Returns null rather than an empty array, so whatever reads the dependencies here gets
		/// null, not a list.
		/// </summary>
		public string[] GetDependencies()
		{
			return null;
		}
	}
	#endregion

	#region Resolvers SDTDescriptionResolver

	/// <summary>
	/// Holds only a dependency list; the factory separately registers ObjectDescriptionResolver for
	/// Description in m_CustomDefaultResolver.
	/// </summary>
	internal sealed class SDTDescriptionResolver : SDTResourceResolverBase
	{
		/// <summary>
		/// GetDependencies hands out this same static array on every call, so changing its contents
		/// would change it for every instance.
		/// </summary>
		private static string[] m_dependencies = { "Name" };

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
	#endregion

	#region Resolvers SDTKeyResolver

	/// <summary>
	/// Makes Key read-only and hidden in every case; neither answer reads propertyBag.
	/// </summary>
	internal sealed class SDTKeyResolver : SDTResourceResolverBase, IReadOnlyResolver, IVisibleResolver
	{
		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			// BasicResolverTemplate/AlwaysReadOnly.vm 
			return true;
		}
		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}
	#endregion

	#region Resolvers SDTExternalNameResolver

	/// <summary>
	/// Like SDTExternalNamespaceResolver, only declares a dependency on ATTCUSTOMTYPE; the factory
	/// pairs it with ExposedNameDefaultResolver in m_CustomDefaultResolver.
	/// </summary>
	internal sealed class SDTExternalNameResolver : SDTResourceResolverBase
	{
		private static string[] m_dependencies = { "ATTCUSTOMTYPE" };

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
	#endregion

	#region Resolvers SDTExternalNamespaceResolver

	internal sealed class SDTExternalNamespaceResolver : SDTResourceResolverBase
	{
		private static string[] m_dependencies = { "ATTCUSTOMTYPE" };

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
	#endregion

	#region Resolvers SDTSdtTypesResolver

	/// <summary>
	/// Gives SdtTypes an empty-string default and keeps it read-only and hidden; GetDefaultValue
	/// reports success on every call, and the default agrees with DefaultValue set in Accept.
	/// </summary>
	internal sealed class SDTSdtTypesResolver : SDTResourceResolverBase, IDefaultResolver, IReadOnlyResolver, IVisibleResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			System.String result = "";
			// ResolverTemplate\DefaultValueBaseCode.vm
			value = result; return true;
		}
		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			// BasicResolverTemplate/AlwaysReadOnly.vm 
			return true;
		}
		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}
	#endregion

	#region Resolvers SDTSignaturesResolver

	/// <summary>
	/// Same behaviour as SDTSdtTypesResolver, applied to Signatures: empty default, read-only,
	/// hidden.
	/// </summary>
	internal sealed class SDTSignaturesResolver : SDTResourceResolverBase, IDefaultResolver, IReadOnlyResolver, IVisibleResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			System.String result = "";
			// ResolverTemplate\DefaultValueBaseCode.vm
			value = result; return true;
		}
		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			// BasicResolverTemplate/AlwaysReadOnly.vm 
			return true;
		}
		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}
	#endregion

	#region Resolvers SDTJsonInputFormatResolver

	/// <summary>
	/// Offers JsonInputFormat as a closed list of two choices and reports non-exclusive values as
	/// unsupported.
	/// </summary>
	internal sealed class SDTJsonInputFormatResolver : SDTResourceResolverBase, IDefaultResolver, IValuesResolver
	{
		/// <summary>
		/// Each ValuesItem takes two strings. The default from GetDefaultValue and the DefaultValue
		/// set in Accept both equal the first string of the first item, so all three must change
		/// together.
		/// </summary>
		private static ValuesItem[] m_values = { new ValuesItem(@"JsonInputWrapped", @"Wrapped"), new ValuesItem(@"JsonInputUnWrapped", @"Unwrapped") };

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "JsonInputWrapped";
			return true;
		}
		public System.Collections.Generic.IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			// ResolverTemplate\GetValuesBaseCode.vm
			return m_values;
		}

		/// <summary>
		/// Both lookup directions delegate to the base-class helpers GetValue and GetName, which
		/// search m_values.
		/// </summary>
		public object GetValueFromName(string name)
		{
			// ResolverTemplate\GetValueFromName.vm
			return GetValue(m_values, name);
		}
		public string GetNameFromValue(object value)
		{
			// ResolverTemplate\GetNameFromValue.vm
			return GetName(m_values, value);
		}

		public bool GetNonExclusiveValuesSupported()
		{
			// ResolverTemplate\GetNonExclusiveValuesSupported.vm
			return false;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}
	#endregion

	#region Resolvers SDTidDYNAMIC_SDTResolver

	/// <summary>
	/// Supplies false as the default for idDYNAMIC_SDT, matching DefaultValue = false in Accept; it
	/// sets no read-only or visibility rule.
	/// </summary>
	internal sealed class SDTidDYNAMIC_SDTResolver : SDTResourceResolverBase, IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			System.Boolean result = false;
			// ResolverTemplate\DefaultValueBaseCode.vm
			value = result; return true;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}
	#endregion

	#region Factory

	/// <summary>
	/// Registers the SDT resolvers under the same strings that SDTDefinitionLoader.Accept passes as
	/// the second argument of SetResolvers.
	/// </summary>
	public sealed class SDTPropertyResolverFactory : ResolverFactoryBase
	{
		public SDTPropertyResolverFactory()
		{
			m_BasicResolvers.Add(@"Name", new SDTNameResolver());
			// Name also gets ObjectNameAfterSetHandler, the only after-set entry in this factory.
			m_AfterSetHandlersResolver.Add(@"Name", new ObjectNameAfterSetHandler());
			// Description, ExternalName and ExternalNamespace each get two entries: a custom
			// default resolver and the basic resolver that holds their dependency list.
			m_CustomDefaultResolver.Add(@"Description", new Jalnora.Architecture.Common.Resolvers.ObjectDescriptionResolver());
			m_BasicResolvers.Add(@"Description", new SDTDescriptionResolver());
			m_BasicResolvers.Add(@"Key", new SDTKeyResolver());
			m_CustomDefaultResolver.Add(@"ExternalName", new ExposedNameDefaultResolver());
			m_BasicResolvers.Add(@"ExternalName", new SDTExternalNameResolver());
			m_CustomDefaultResolver.Add(@"ExternalNamespace", new ExposedNamespaceDefaultResolver());
			m_BasicResolvers.Add(@"ExternalNamespace", new SDTExternalNamespaceResolver());
			m_BasicResolvers.Add(@"SdtTypes", new SDTSdtTypesResolver());
			m_BasicResolvers.Add(@"Signatures", new SDTSignaturesResolver());
			m_BasicResolvers.Add(@"JsonInputFormat", new SDTJsonInputFormatResolver());
			m_BasicResolvers.Add(@"idDYNAMIC_SDT", new SDTidDYNAMIC_SDTResolver());
			// Created once per factory; Accept copies it onto the PropDefinitionCollection through
			// GetContextResolver.
			m_ContextResolver = new Jalnora.Elderen.Common.Resolvers.ContextResolverBase();
		}
	}
	#endregion

	#region Definition

	public sealed class SDTDefinitionLoader : IDefinitionLoader
	{
		/// <summary>
		/// Static and created once for the type, so every definition, across all loader instances,
		/// is bound to the same factory.
		/// </summary>
		static IResolverFactory_v2 m_factory = new SDTPropertyResolverFactory();
		/// <summary>
		/// Never assigned, so it is null in every SetResolvers call.
		/// </summary>
		static IParentResolver m_parentResolver = null;

		/// <summary>
		/// Sets the context resolver before adding any property, then reuses one prop variable to
		/// build and add each definition in turn. Each attribute list stays empty and is converted
		/// to an array only to fill prop.Attributes.
		/// </summary>
		public void Accept(PropDefinitionCollection properties)
		{
			// ResolverTemplate\AssignDefinitionLoaderContextResolverAccepter.vm
			properties.ContextResolver = m_factory.GetContextResolver();

			// LenguajeTemplate\AssignPropDefinitionAcceptProperties.vm
			PropDefinition prop;
			// Name gets no DefaultValue here; SDTNameResolver holds its validity check.
			prop = new PropDefinition("Name", "System.String");
			prop.DisplayName = "Name";
			prop.Description = "Name";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\Base properties";
			List<Attribute> atts_Name = new List<Attribute>();
			// Flags are added as name and value string pairs, several of them with an empty value.
			prop.AddFlag(@"Specificable", @"");
			prop.AddFlag(@"SpecificationName", @"ObjName");
			prop.AddFlag(@"AssertSDTProperty", @"");
			prop.AddFlag(@"Vallevan", @"");
			// The second argument repeats the property name under which the factory registered
			// this property's resolvers.
			prop.Resolvers.SetResolvers(@"SDT", "Name", m_parentResolver, m_factory);

			prop.Attributes = atts_Name.ToArray();
			properties.Add(prop);
			// LenguajeTemplate\AssignPropDefinitionAcceptProperties.vm
			prop = new PropDefinition("Description", "System.String");
			prop.DisplayName = "Description";
			prop.Description = "Describe the content or purpose of the element";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = @"\Base properties";
			List<Attribute> atts_Description = new List<Attribute>();
			prop.AddFlag(@"Specificable", @"");
			prop.AddFlag(@"SpecificationName", @"ObjDesc");
			prop.AddFlag(@"AssertSDTProperty", @"");
			prop.AddFlag(@"Vallevan", @"");
			prop.Resolvers.SetResolvers(@"SDT", "Description", m_parentResolver, m_factory);

			prop.Attributes = atts_Description.ToArray();
			properties.Add(prop);
			// LenguajeTemplate\AssignPropDefinitionAcceptProperties.vm
			prop = new PropDefinition("Key", "System.Int32");
			prop.DisplayName = "ObjId";
			prop.Description = "ObjId";
			prop.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = @"\SDT";
			List<Attribute> atts_Key = new List<Attribute>();

			prop.Resolvers.SetResolvers(@"SDT", "Key", m_parentResolver, m_factory);

			prop.Attributes = atts_Key.ToArray();
			properties.Add(prop);
			// LenguajeTemplate\AssignPropDefinitionAcceptProperties.vm
			prop = new PropDefinition("ExternalName", "System.String");
			prop.DisplayName = "Exposed name";
			prop.Description = "Exposed name";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = @"\SDT";
			List<Attribute> atts_ExternalName = new List<Attribute>();
			prop.AddFlag(@"Specificable", @"");
			prop.AddFlag(@"AssertSDTProperty", @"");
			prop.Resolvers.SetResolvers(@"SDT", "ExternalName", m_parentResolver, m_factory);

			prop.Attributes = atts_ExternalName.ToArray();
			properties.Add(prop);
			// LenguajeTemplate\AssignPropDefinitionAcceptProperties.vm
			prop = new PropDefinition("ExternalNamespace", "System.String");
			prop.DisplayName = "Exposed namespace";
			prop.Description = "Exposed namespace";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = @"\SDT";
			List<Attribute> atts_ExternalNamespace = new List<Attribute>();
			prop.AddFlag(@"Specificable", @"");
			prop.AddFlag(@"AssertSDTProperty", @"");
			// ExternalNamespace and JsonInputFormat are the only properties in this method with a
			// BuildAction flag of RebuildAll.
			prop.AddFlag(@"BuildAction", @"RebuildAll");
			prop.Resolvers.SetResolvers(@"SDT", "ExternalNamespace", m_parentResolver, m_factory);

			prop.Attributes = atts_ExternalNamespace.ToArray();
			properties.Add(prop);
			// LenguajeTemplate\AssignPropDefinitionAcceptProperties.vm
			prop = new PropDefinition("SdtTypes", "System.String");
			prop.DisplayName = "SDT Types";
			prop.Description = "SDT Types";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = @"\SDT";
			// The empty default matches what SDTSdtTypesResolver.GetDefaultValue returns.
			prop.DefaultValue = "";
			List<Attribute> atts_SdtTypes = new List<Attribute>();

			prop.Resolvers.SetResolvers(@"SDT", "SdtTypes", m_parentResolver, m_factory);

			prop.Attributes = atts_SdtTypes.ToArray();
			properties.Add(prop);
			// LenguajeTemplate\AssignPropDefinitionAcceptProperties.vm
			prop = new PropDefinition("Signatures", "System.String");
			prop.DisplayName = "Signatures";
			prop.Description = "Signatures";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = @"\SDT";
			prop.DefaultValue = "";
			List<Attribute> atts_Signatures = new List<Attribute>();

			prop.Resolvers.SetResolvers(@"SDT", "Signatures", m_parentResolver, m_factory);

			prop.Attributes = atts_Signatures.ToArray();
			properties.Add(prop);
			// LenguajeTemplate\AssignPropDefinitionAcceptProperties.vm
			prop = new PropDefinition("JsonInputFormat", "System.String");
			prop.DisplayName = "Json Input Format";
			prop.Description = "Specify JSon Input Format for API Object REST services";
			// Uses StandardValuesConverter instead of StringConverter, alongside the two values
			// that SDTJsonInputFormatResolver lists.
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.Category = @"\SDT";
			prop.DefaultValue = "JsonInputWrapped";
			List<Attribute> atts_JsonInputFormat = new List<Attribute>();
			prop.AddFlag(@"Specificable", @"");
			prop.AddFlag(@"AssertSDTProperty", @"");
			prop.AddFlag(@"BuildAction", @"RebuildAll");
			prop.Resolvers.SetResolvers(@"SDT", "JsonInputFormat", m_parentResolver, m_factory);

			prop.Attributes = atts_JsonInputFormat.ToArray();
			properties.Add(prop);
			// LenguajeTemplate\AssignPropDefinitionAcceptProperties.vm
			prop = new PropDefinition("idDYNAMIC_SDT", "System.Boolean");
			prop.DisplayName = "Dynamic structure";
			prop.Description = "Dynamic structure";
			prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = @"\SDT";
			// Set as a boxed bool, while the other defaults set in this method are strings.
			prop.DefaultValue = false;
			List<Attribute> atts_idDYNAMIC_SDT = new List<Attribute>();

			prop.Resolvers.SetResolvers(@"SDT", "idDYNAMIC_SDT", m_parentResolver, m_factory);

			prop.Attributes = atts_idDYNAMIC_SDT.ToArray();
			properties.Add(prop);
		}
	}
	#endregion
}
