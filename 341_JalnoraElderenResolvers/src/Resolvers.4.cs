/*
 * Declares four runtime-context properties: UserMode, Generator, DataSource and IS_WEB_GEN. One
 * small resolver per property supplies its default and, for UserMode and IS_WEB_GEN, keeps the
 * property hidden. RNTCONTEXTPropertyResolverFactory registers the resolvers by property name, and
 * RNTCONTEXTDefinitionLoader.Accept installs the factory's context resolver, then adds the four
 * PropDefinition entries in that order. The factory is a static field, so every loader and every
 * call share it.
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
	#region Resolvers RNTCONTEXTResourceResolverBase

	/// <summary>
	/// Base class for all generated resolvers; it provides the resource manager for the user-friendly resource strings in the .resources file.
	/// </summary>
	internal class RNTCONTEXTResourceResolverBase : ResolverBase, IResourceManagerResolver
	{
		/// <summary>
		/// Static and private to this base class, so the RNTCONTEXT resolvers share one manager,
		/// separate from those of the SDT bases.
		/// </summary>
		private static ResourceManager m_ResourceManager;
		/// <summary>
		/// Created on the first call from the calling resolver's assembly and reused after that.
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

	#region Resolvers RNTCONTEXTUserModeResolver

	/// <summary>
	/// Defaults UserMode to the Int32 0, matching DefaultValue = 0 in Accept, and keeps it hidden
	/// in every case.
	/// </summary>
	internal sealed class RNTCONTEXTUserModeResolver : RNTCONTEXTResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			System.Int32 result = 0;
			// ResolverTemplate\DefaultValueBaseCode.vm
			value = result; return true;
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

	#region Resolvers RNTCONTEXTGeneratorResolver

	/// <summary>
	/// The default is the string "-1", not an instance of the custom type that Accept declares for
	/// Generator; Accept stores the same string as DefaultValue.
	/// </summary>
	internal sealed class RNTCONTEXTGeneratorResolver : RNTCONTEXTResourceResolverBase, IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			System.String result = "-1";
			// ResolverTemplate\DefaultValueBaseCode.vm
			value = result; return true;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}
	#endregion

	#region Resolvers RNTCONTEXTDataSourceResolver

	/// <summary>
	/// Same as RNTCONTEXTGeneratorResolver apart from the property it serves; neither sets
	/// visibility, unlike the UserMode and IS_WEB_GEN resolvers.
	/// </summary>
	internal sealed class RNTCONTEXTDataSourceResolver : RNTCONTEXTResourceResolverBase, IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			System.String result = "-1";
			// ResolverTemplate\DefaultValueBaseCode.vm
			value = result; return true;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}
	#endregion

	#region Resolvers RNTCONTEXTIS_WEB_GENResolver

	/// <summary>
	/// Defaults IS_WEB_GEN to true, matching Accept, and hides it whatever the bag holds.
	/// </summary>
	internal sealed class RNTCONTEXTIS_WEB_GENResolver : RNTCONTEXTResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			System.Boolean result = true;
			// ResolverTemplate\DefaultValueBaseCode.vm
			value = result; return true;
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

	#region Factory

	/// <summary>
	/// The keys match the names that Accept passes to SetResolvers; this factory adds no custom
	/// default or after-set entries.
	/// </summary>
	public sealed class RNTCONTEXTPropertyResolverFactory : ResolverFactoryBase
	{
		public RNTCONTEXTPropertyResolverFactory()
		{
			m_BasicResolvers.Add(@"UserMode", new RNTCONTEXTUserModeResolver());
			m_BasicResolvers.Add(@"Generator", new RNTCONTEXTGeneratorResolver());
			m_BasicResolvers.Add(@"DataSource", new RNTCONTEXTDataSourceResolver());
			m_BasicResolvers.Add(@"IS_WEB_GEN", new RNTCONTEXTIS_WEB_GENResolver());
			// Created once per factory and handed to the collection by Accept through
			// GetContextResolver.
			m_ContextResolver = new ContextResolverBase();
		}
	}
	#endregion

	#region Definition

	public sealed class RNTCONTEXTDefinitionLoader : IDefinitionLoader
	{
		/// <summary>
		/// Static, created once for the type and shared by every RNTCONTEXTDefinitionLoader.
		/// </summary>
		static IResolverFactory_v2 m_factory = new RNTCONTEXTPropertyResolverFactory();
		/// <summary>
		/// Never assigned, so it is null in every SetResolvers call.
		/// </summary>
		static IParentResolver m_parentResolver = null;

		/// <summary>
		/// Sets the context resolver first, then builds each definition in the reused prop variable
		/// and adds it; every attribute list stays empty.
		/// </summary>
		public void Accept(PropDefinitionCollection properties)
		{
			// ResolverTemplate\AssignDefinitionLoaderContextResolverAccepter.vm
			properties.ContextResolver = m_factory.GetContextResolver();

			// LenguajeTemplate\AssignPropDefinitionAcceptProperties.vm
			PropDefinition prop;
			prop = new PropDefinition("UserMode", "System.Int32");
			prop.DisplayName = "UserMode";
			prop.Description = "UserMode";
			prop.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = @"\RNTCONTEXT";
			prop.DefaultValue = 0;
			List<Attribute> atts_UserMode = new List<Attribute>();

			prop.Resolvers.SetResolvers(@"RNTCONTEXT", "UserMode", m_parentResolver, m_factory);

			prop.Attributes = atts_UserMode.ToArray();
			properties.Add(prop);
			// LenguajeTemplate\AssignPropDefinitionAcceptProperties.vm
			prop = new PropDefinition("Generator", "Jalnora.Elderen.Common.CustomTypes.GeneratorCustomAllType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			prop.DisplayName = "Generator";
			prop.Description = "Generator";
			prop.ConverterTypeName = "";
			prop.Category = @"\RNTCONTEXT";
			prop.DefaultValue = "-1";
			List<Attribute> atts_Generator = new List<Attribute>();

			prop.Resolvers.SetResolvers(@"RNTCONTEXT", "Generator", m_parentResolver, m_factory);

			prop.Attributes = atts_Generator.ToArray();
			properties.Add(prop);
			// LenguajeTemplate\AssignPropDefinitionAcceptProperties.vm
			prop = new PropDefinition("DataSource", "Jalnora.Elderen.Common.CustomTypes.DbmsCustomAllType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			prop.DisplayName = "DataSource";
			prop.Description = "DataSource";
			prop.ConverterTypeName = "";
			prop.Category = @"\RNTCONTEXT";
			prop.DefaultValue = "-1";
			List<Attribute> atts_DataSource = new List<Attribute>();

			prop.Resolvers.SetResolvers(@"RNTCONTEXT", "DataSource", m_parentResolver, m_factory);

			prop.Attributes = atts_DataSource.ToArray();
			properties.Add(prop);
			// LenguajeTemplate\AssignPropDefinitionAcceptProperties.vm
			prop = new PropDefinition("IS_WEB_GEN", "System.Boolean");
			prop.DisplayName = "Is web generator";
			prop.Description = "Is web generator";
			prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = @"\RNTCONTEXT";
			prop.DefaultValue = true;
			List<Attribute> atts_IS_WEB_GEN = new List<Attribute>();

			prop.Resolvers.SetResolvers(@"RNTCONTEXT", "IS_WEB_GEN", m_parentResolver, m_factory);

			prop.Attributes = atts_IS_WEB_GEN.ToArray();
			properties.Add(prop);
		}
	}
	#endregion
}
