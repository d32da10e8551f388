/*
 * Builds the property set for the DVI_DAMENG kind. A loader adds HelpKeyword, NAME, LOC, SCHEMA
 * and EXTNAM to a PropDefinitionCollection, and links each one through SetResolvers to a resolver
 * the factory registered under the same name. The resolvers share a base that creates one
 * ResourceManager on first request and keeps it in a static field. HelpKeyword has a hidden
 * integer default, while EXTNAM offers YES or NO, with YES as default both in its resolver and on
 * its definition.
 */
using System;
using Jalnora.Common.Properties;
using System.ComponentModel;
using System.Resources;
using Jalnora.Common.Diagnostics;
using System.Collections.Generic;
using Jalnora.Elderen.Common.Resolvers;

//Appended DVI_DAMENGResourceResolverBase
namespace Jalnora.Elderen.Resolvers
{
	internal class DVI_DAMENGResourceResolverBase : ResolverBase, IResourceManagerResolver
	{
		/// <summary>
		/// Static field, so one ResourceManager serves all DAMENG resolver subclasses.
		/// </summary>
		private static ResourceManager m_ResourceManager;

		public ResourceManager GetResourceManager()
		{
			// Created on first use from the calling instance's assembly; every later call returns
			// the stored object.
			if (m_ResourceManager == null)
			{
				m_ResourceManager = new ResourceManager("Jalnora.Elderen.Resolvers.Resources", this.GetType().Assembly);
			}
			return m_ResourceManager;
		}
	}
}
//End of DVI_DAMENGResourceResolverBase
//Appended DVI_DAMENGHelpKeywordResolver
namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Gives HelpKeyword a fixed default and hides it, whatever the property bag holds.
	/// </summary>
	internal sealed class DVI_DAMENGHelpKeywordResolver : DVI_DAMENGResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// Boxed as an int, matching the System.Int32 type set for HelpKeyword in the loader.
			value = 104;
			return true;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			// Always false, so HelpKeyword stays hidden.
			return false;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}
}
//End of DVI_DAMENGHelpKeywordResolver
//Appended DVI_DAMENGNAMEResolver
namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Implements no interface of its own, so NAME gets no default, visibility rule or value list
	/// from here.
	/// </summary>
	internal sealed class DVI_DAMENGNAMEResolver : DVI_DAMENGResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}
}
//End of DVI_DAMENGNAMEResolver
//Appended DVI_DAMENGLOCResolver
namespace Jalnora.Elderen.Resolvers
{
	internal sealed class DVI_DAMENGLOCResolver : DVI_DAMENGResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}
}
//End of DVI_DAMENGLOCResolver
//Appended DVI_DAMENGSCHEMAResolver
namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Like NAME and LOC, SCHEMA has only the base behaviour plus GetDependencies.
	/// </summary>
	internal sealed class DVI_DAMENGSCHEMAResolver : DVI_DAMENGResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}
}
//End of DVI_DAMENGSCHEMAResolver
//Appended DVI_DAMENGEXTNAMResolver
namespace Jalnora.Elderen.Resolvers
{
	internal sealed class DVI_DAMENGEXTNAMResolver : DVI_DAMENGResourceResolverBase, IDefaultResolver, IValuesResolver
	{
		/// <summary>
		/// One static table for all instances; YES here must stay equal to the default string used
		/// below and in the loader.
		/// </summary>
		static ValuesItem[] m_values = new ValuesItem[]
		{  
			new ValuesItem("YES", "Yes")
			,new ValuesItem("NO", "No")
		};

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "YES";
			return true;
		}

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			// Returns the shared array for any bag, so the choices never vary by object.
			return m_values;
		}

		public object GetValueFromName(string name)
		{
			// Name and value lookups both use ResolverBase helpers over m_values, so they and
			// GetValues always agree.
			return GetValue(m_values, name);
		}

		public string GetNameFromValue(object value)
		{
			return GetName(m_values, value);
		}

		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}
}
//End of DVI_DAMENGEXTNAMResolver
//Appended DVI_DAMENGPropertyResolverFactory
namespace Jalnora.Elderen.Resolvers
{
	public sealed class DVI_DAMENGPropertyResolverFactory : ResolverFactoryBase
	{
		public DVI_DAMENGPropertyResolverFactory()
		{
			// Keys here must match the names the loader passes to SetResolvers; SCHEMA takes the
			// place that RECFMT has in the AS400NATIVE factory.
			m_BasicResolvers.Add("HelpKeyword", new DVI_DAMENGHelpKeywordResolver());
			m_BasicResolvers.Add("NAME", new DVI_DAMENGNAMEResolver());
			m_BasicResolvers.Add("LOC", new DVI_DAMENGLOCResolver());
			m_BasicResolvers.Add("SCHEMA", new DVI_DAMENGSCHEMAResolver());
			m_BasicResolvers.Add("EXTNAM", new DVI_DAMENGEXTNAMResolver());
			// Returned to the loader by GetContextResolver and set on the whole collection.
			m_ContextResolver = new ContextResolverBase();
		}
	}
}
//End of DVI_DAMENGPropertyResolverFactory
//Appended DVI_DAMENGDefinitionLoader
namespace Jalnora.Elderen.Resolvers
{
	public sealed class DVI_DAMENGDefinitionLoader : IDefinitionLoader
	{
		/// <summary>
		/// Created once for this loader type and reused by every Accept call.
		/// </summary>
		static IResolverFactory_v2 m_factory = new DVI_DAMENGPropertyResolverFactory();
		/// <summary>
		/// Always null; passed as the parent resolver to each SetResolvers call.
		/// </summary>
		static IParentResolver m_parentResolver = null;

		public void Accept(PropDefinitionCollection properties)
		{
			// The context resolver comes from the same factory that serves each property's
			// resolver.
			properties.ContextResolver = m_factory.GetContextResolver();

			PropDefinition p;

			p = new PropDefinition("HelpKeyword", "System.Int32");
			p.DisplayName = "HelpKeyword";
			p.Description = "HelpKeyword";
			p.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
 			p.Category = "\\Dataview index";
			List<Attribute> attrs;
			// A new, empty list for each property, leaving Attributes as an empty array.
			attrs = new List<Attribute>();
			// Selects the resolver the factory registered under HelpKeyword for the DVI_DAMENG
			// key.
			p.Resolvers.SetResolvers("DVI_DAMENG", "HelpKeyword", m_parentResolver, m_factory, false);
			p.Attributes = attrs.ToArray();
 			properties.Add(p);
 
			p = new PropDefinition("NAME", "System.String");
			p.DisplayName = "Name";
			p.Description = "Name";
			p.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
 			p.Category = "\\Dataview index";
			attrs = new List<Attribute>();
			p.Resolvers.SetResolvers("DVI_DAMENG", "NAME", m_parentResolver, m_factory, false);
			p.Attributes = attrs.ToArray();
 			properties.Add(p);
 
			p = new PropDefinition("LOC", "System.String");
			p.DisplayName = "Location";
			p.Description = "Location";
			p.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
 			p.Category = "\\Dataview index";
			attrs = new List<Attribute>();
			p.Resolvers.SetResolvers("DVI_DAMENG", "LOC", m_parentResolver, m_factory, false);
			p.Attributes = attrs.ToArray();
 			properties.Add(p);
 
			// SCHEMA is defined like NAME and LOC: a string with StringConverter and no default
			// value.
			p = new PropDefinition("SCHEMA", "System.String");
			p.DisplayName = "Schema name";
			p.Description = "Schema name";
			p.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
 			p.Category = "\\Dataview index";
			attrs = new List<Attribute>();
			p.Resolvers.SetResolvers("DVI_DAMENG", "SCHEMA", m_parentResolver, m_factory, false);
			p.Attributes = attrs.ToArray();
 			properties.Add(p);
 
			p = new PropDefinition("EXTNAM", "System.String");
			p.DisplayName = "Use external name";
			p.Description = "Use external name";
			// StandardValuesConverter goes with the YES/NO list from the EXTNAM values resolver.
			p.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
 			p.Category = "\\Dataview index";
			// Same YES as the EXTNAM resolver's GetDefaultValue; keep both in step.
			p.DefaultValue = "YES";
			attrs = new List<Attribute>();
			p.Resolvers.SetResolvers("DVI_DAMENG", "EXTNAM", m_parentResolver, m_factory, false);
			p.Attributes = attrs.ToArray();
 			properties.Add(p);
 
		}
	}
}
//End of DVI_DAMENGDefinitionLoader
