/*
 * Defines the property set for the DVI_AS400NATIVE kind: a definition loader fills a
 * PropDefinitionCollection with HelpKeyword, NAME, LOC, RECFMT and EXTNAM, and links each property
 * to a resolver in a shared factory. The factory's constructor registers one resolver per property
 * under the same key the loader later passes to SetResolvers, so the two lists must stay in step.
 * Every resolver derives from one base that builds a single ResourceManager when it is first asked
 * for one. HelpKeyword has a fixed integer default and is hidden. EXTNAM offers a YES/NO list with
 * YES as its default.
 */
using System;
using Jalnora.Common.Properties;
using System.ComponentModel;
using System.Resources;
using Jalnora.Common.Diagnostics;
using System.Collections.Generic;
using Jalnora.Elderen.Common.Resolvers;

//Appended DVI_AS400NATIVEResourceResolverBase
namespace Jalnora.Elderen.Resolvers
{
	internal class DVI_AS400NATIVEResourceResolverBase : ResolverBase, IResourceManagerResolver
	{
		/// <summary>
		/// Static, so one manager is shared by every resolver derived from this base, not one per
		/// subclass.
		/// </summary>
		private static ResourceManager m_ResourceManager;

		public ResourceManager GetResourceManager()
		{
			// Built only on the first call, using the assembly of the runtime type of whichever
			// derived resolver calls first; later calls return that same object.
			if (m_ResourceManager == null)
			{
				m_ResourceManager = new ResourceManager("Jalnora.Elderen.Resolvers.Resources", this.GetType().Assembly);
			}
			return m_ResourceManager;
		}
	}
}
//End of DVI_AS400NATIVEResourceResolverBase
//Appended DVI_AS400NATIVEHelpKeywordResolver
namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Hidden property with a constant default; neither answer reads the property bag.
	/// </summary>
	internal sealed class DVI_AS400NATIVEHelpKeywordResolver : DVI_AS400NATIVEResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// A boxed Int32, which agrees with the System.Int32 type the loader declares for
			// HelpKeyword.
			value = 44;
			return true;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			// False for every bag, so this property is never reported as visible.
			return false;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}
}
//End of DVI_AS400NATIVEHelpKeywordResolver
//Appended DVI_AS400NATIVENAMEResolver
namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Declares no interfaces beyond its base, so it adds no default, visibility rule or value list
	/// for NAME.
	/// </summary>
	internal sealed class DVI_AS400NATIVENAMEResolver : DVI_AS400NATIVEResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}
}
//End of DVI_AS400NATIVENAMEResolver
//Appended DVI_AS400NATIVELOCResolver
namespace Jalnora.Elderen.Resolvers
{
	internal sealed class DVI_AS400NATIVELOCResolver : DVI_AS400NATIVEResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}
}
//End of DVI_AS400NATIVELOCResolver
//Appended DVI_AS400NATIVERECFMTResolver
namespace Jalnora.Elderen.Resolvers
{
	internal sealed class DVI_AS400NATIVERECFMTResolver : DVI_AS400NATIVEResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}
}
//End of DVI_AS400NATIVERECFMTResolver
//Appended DVI_AS400NATIVEEXTNAMResolver
namespace Jalnora.Elderen.Resolvers
{
	internal sealed class DVI_AS400NATIVEEXTNAMResolver : DVI_AS400NATIVEResourceResolverBase, IDefaultResolver, IValuesResolver
	{
		/// <summary>
		/// Static table shared by all instances; its YES entry is the same string the default below
		/// returns and the loader sets as DefaultValue.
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
			// Hands back the shared array itself and ignores the bag, so every object sees the
			// same two choices.
			return m_values;
		}

		public object GetValueFromName(string name)
		{
			// Both conversions use the ResolverBase helpers on the same table, so an item added
			// there reaches GetValues and both lookups at once.
			return GetValue(m_values, name);
		}

		public string GetNameFromValue(object value)
		{
			return GetName(m_values, value);
		}

		public bool GetNonExclusiveValuesSupported()
		{
			// Reports that EXTNAM does not support non-exclusive values.
			return false;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}
}
//End of DVI_AS400NATIVEEXTNAMResolver
//Appended DVI_AS400NATIVEPropertyResolverFactory
namespace Jalnora.Elderen.Resolvers
{
	public sealed class DVI_AS400NATIVEPropertyResolverFactory : ResolverFactoryBase
	{
		public DVI_AS400NATIVEPropertyResolverFactory()
		{
			// Each key must equal the property name the loader passes to SetResolvers for that
			// property.
			m_BasicResolvers.Add("HelpKeyword", new DVI_AS400NATIVEHelpKeywordResolver());
			m_BasicResolvers.Add("NAME", new DVI_AS400NATIVENAMEResolver());
			m_BasicResolvers.Add("LOC", new DVI_AS400NATIVELOCResolver());
			m_BasicResolvers.Add("RECFMT", new DVI_AS400NATIVERECFMTResolver());
			m_BasicResolvers.Add("EXTNAM", new DVI_AS400NATIVEEXTNAMResolver());
			// The loader hands this to the collection through GetContextResolver.
			m_ContextResolver = new ContextResolverBase();
		}
	}
}
//End of DVI_AS400NATIVEPropertyResolverFactory
//Appended DVI_AS400NATIVEDefinitionLoader
namespace Jalnora.Elderen.Resolvers
{
	public sealed class DVI_AS400NATIVEDefinitionLoader : IDefinitionLoader
	{
		/// <summary>
		/// Static: the factory and its five resolvers are built once for this loader type and
		/// shared by every Accept call.
		/// </summary>
		static IResolverFactory_v2 m_factory = new DVI_AS400NATIVEPropertyResolverFactory();
		/// <summary>
		/// Stays null, and every SetResolvers call below passes it as the parent resolver.
		/// </summary>
		static IParentResolver m_parentResolver = null;

		public void Accept(PropDefinitionCollection properties)
		{
			properties.ContextResolver = m_factory.GetContextResolver();

			PropDefinition p;

			p = new PropDefinition("HelpKeyword", "System.Int32");
			p.DisplayName = "HelpKeyword";
			p.Description = "HelpKeyword";
			// The converter is named by an assembly-qualified string, and Int32Converter fits the
			// declared System.Int32 type.
			p.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
 			p.Category = "\\Dataview index";
			List<Attribute> attrs;
			// Each property gets a new, empty list, so its Attributes always end up as an empty
			// array.
			attrs = new List<Attribute>();
			// The first argument is this kind's key; the second selects the resolver the factory
			// registered under HelpKeyword.
			p.Resolvers.SetResolvers("DVI_AS400NATIVE", "HelpKeyword", m_parentResolver, m_factory, false);
			p.Attributes = attrs.ToArray();
 			properties.Add(p);
 
			p = new PropDefinition("NAME", "System.String");
			p.DisplayName = "Name";
			p.Description = "Name";
			p.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
 			p.Category = "\\Dataview index";
			attrs = new List<Attribute>();
			p.Resolvers.SetResolvers("DVI_AS400NATIVE", "NAME", m_parentResolver, m_factory, false);
			p.Attributes = attrs.ToArray();
 			properties.Add(p);
 
			p = new PropDefinition("LOC", "System.String");
			p.DisplayName = "Location";
			p.Description = "Location";
			p.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
 			p.Category = "\\Dataview index";
			attrs = new List<Attribute>();
			p.Resolvers.SetResolvers("DVI_AS400NATIVE", "LOC", m_parentResolver, m_factory, false);
			p.Attributes = attrs.ToArray();
 			properties.Add(p);
 
			p = new PropDefinition("RECFMT", "System.String");
			p.DisplayName = "Record format";
			p.Description = "Record format";
			p.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
 			p.Category = "\\Dataview index";
			attrs = new List<Attribute>();
			p.Resolvers.SetResolvers("DVI_AS400NATIVE", "RECFMT", m_parentResolver, m_factory, false);
			p.Attributes = attrs.ToArray();
 			properties.Add(p);
 
			p = new PropDefinition("EXTNAM", "System.String");
			p.DisplayName = "Use external name";
			p.Description = "Use external name";
			// EXTNAM uses StandardValuesConverter instead of StringConverter, which goes with the
			// YES/NO list its resolver supplies.
			p.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
 			p.Category = "\\Dataview index";
			// Must match the YES returned by the EXTNAM resolver's GetDefaultValue; change both
			// together.
			p.DefaultValue = "YES";
			attrs = new List<Attribute>();
			p.Resolvers.SetResolvers("DVI_AS400NATIVE", "EXTNAM", m_parentResolver, m_factory, false);
			p.Attributes = attrs.ToArray();
 			properties.Add(p);
 
		}
	}
}
//End of DVI_AS400NATIVEDefinitionLoader
