/*
 * Defines the DV_DAMENG data view properties HelpKeyword, NAME, LOC, SCHEMA and EXTNAM.
 * DV_DAMENGDefinitionLoader.Accept builds a PropDefinition for each one and binds it, through
 * SetResolvers, to a single shared DV_DAMENGPropertyResolverFactory. That factory's constructor
 * maps each of the five names to its own resolver object. HelpKeyword gets a fixed integer default
 * and is hidden, EXTNAM offers a YES/NO list with YES first, and the NAME, LOC and SCHEMA
 * resolvers only report that they have no dependencies. The factory and its resolvers are created
 * once, in a static field, and reused by every Accept call.
 */
using System;
using System.Resources;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Common.Diagnostics;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common;

namespace Jalnora.Elderen.Resolvers
{
	#region Resource Resolver Classes

	internal sealed class DV_DAMENGHelpKeywordResolver : DV_DAMENGResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
		/// <summary>
		/// Ignores the bag and hands back 103 boxed as an int, which fits the System.Int32 type and
		/// Int32Converter the loader gives HelpKeyword; the method returns true along with it.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = 103;
			return true;
		}
		/// <summary>
		/// Hidden for every property bag, since the bag is never read.
		/// </summary>
		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}

		/// <summary>
		/// Returns null rather than an array, so this resolver names no other properties as
		/// dependencies.
		/// </summary>
		public string[] GetDependencies()
		{
			return null;
		}
	}

	internal sealed class DV_DAMENGNAMEResolver : DV_DAMENGResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}

	internal sealed class DV_DAMENGLOCResolver : DV_DAMENGResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}

	internal sealed class DV_DAMENGSCHEMAResolver : DV_DAMENGResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}

	internal sealed class DV_DAMENGEXTNAMResolver : DV_DAMENGResourceResolverBase, IDefaultResolver, IValuesResolver
	{
		/// <summary>
		/// Static table shared by all instances, and the only source for both the value list and
		/// the default. Entry 0, the YES pair, is what GetDefaultValue reports, so reordering the
		/// table changes the resolver's default while the loader's DefaultValue stays "YES".
		/// </summary>
		private static ValuesItem[] m_values = { 
			new ValuesItem("YES", "Yes"),
			new ValuesItem("NO", "No")
			};
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = m_values[0].Value;
			return true;
		}
		public System.Collections.Generic.IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}
		/// <summary>
		/// Both lookup directions pass this same table to the inherited GetValue and GetName
		/// helpers, so they agree with what GetValues lists.
		/// </summary>
		public object GetValueFromName(string name)
		{
			return GetValue(m_values, name);
		}
		public string GetNameFromValue(object value)
		{
			return GetName(m_values, value);
		}
		/// <summary>
		/// Reports false, so combined (non-exclusive) values are not offered for EXTNAM.
		/// </summary>
		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}



	#endregion Resource Resolver Classes

	#region Resolver Factory

	/// <summary>
	/// DV_DAMENGPropertyResolverFactory resolver factory for DataViewProperty.
	/// </summary>
	public sealed class DV_DAMENGPropertyResolverFactory : ResolverFactoryBase
	{
		/// <summary>
		/// Each key is the same property name that DV_DAMENGDefinitionLoader.Accept passes to
		/// SetResolvers together with this factory. When a property is added or renamed, update
		/// both places together.
		/// </summary>
		public DV_DAMENGPropertyResolverFactory()
		{
			m_BasicResolvers.Add("HelpKeyword", new DV_DAMENGHelpKeywordResolver());
			m_BasicResolvers.Add("NAME", new DV_DAMENGNAMEResolver());
			m_BasicResolvers.Add("LOC", new DV_DAMENGLOCResolver());
			m_BasicResolvers.Add("SCHEMA", new DV_DAMENGSCHEMAResolver());
			m_BasicResolvers.Add("EXTNAM", new DV_DAMENGEXTNAMResolver());
			// A plain ContextResolverBase; Accept installs it on the property collection through
			// GetContextResolver.
			m_ContextResolver = new ContextResolverBase();
		}
	}

	#endregion Resolver Factory



	#region Definition Loader

	/// <summary>
	/// DV_DAMENGDefinitionLoader definition loader for DataViewProperty.
	/// </summary>
	public sealed class DV_DAMENGDefinitionLoader : IDefinitionLoader
	{
		/// <summary>
		/// Static, so one factory, and with it one set of resolver instances, serves every loader
		/// instance and every Accept call.
		/// </summary>
		private static IResolverFactory_v2 m_factory = new DV_DAMENGPropertyResolverFactory();
		/// <summary>
		/// Stays null and is passed as the parent-resolver argument in each SetResolvers call
		/// below.
		/// </summary>
		private static IParentResolver m_parentResolver = null;
		public void Accept(PropDefinitionCollection properties)
		{
			// Runs before any property is added and replaces whatever context resolver the
			// collection already held.
			properties.ContextResolver = m_factory.GetContextResolver();

			PropDefinition property = new PropDefinition("HelpKeyword", "System.Int32");
			property.DisplayName = "HelpKeyword";
			property.Description = "HelpKeyword";
			property.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			property.Category = @"\Dataviews";
			// A fresh list is made for each property and never filled, so each Attributes value
			// ends up as an empty array rather than null.
			List<Attribute> attributes = new List<Attribute>();
			property.Resolvers.SetResolvers("DV_DAMENG", "HelpKeyword", m_parentResolver, m_factory, false);
			property.Attributes = attributes.ToArray();
			properties.Add(property);

			property = new PropDefinition("NAME", "System.String");
			property.DisplayName = "Name";
			property.Description = "Name";
			property.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			property.Category = @"\Dataviews";
			attributes = new List<Attribute>();
			property.Resolvers.SetResolvers("DV_DAMENG", "NAME", m_parentResolver, m_factory, false);
			property.Attributes = attributes.ToArray();
			properties.Add(property);

			property = new PropDefinition("LOC", "System.String");
			property.DisplayName = "Location";
			property.Description = "Location";
			property.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			property.Category = @"\Dataviews";
			attributes = new List<Attribute>();
			property.Resolvers.SetResolvers("DV_DAMENG", "LOC", m_parentResolver, m_factory, false);
			property.Attributes = attributes.ToArray();
			properties.Add(property);

			property = new PropDefinition("SCHEMA", "System.String");
			property.DisplayName = "Schema name";
			property.Description = "Schema name";
			property.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			property.Category = @"\Dataviews";
			attributes = new List<Attribute>();
			property.Resolvers.SetResolvers("DV_DAMENG", "SCHEMA", m_parentResolver, m_factory, false);
			property.Attributes = attributes.ToArray();
			properties.Add(property);

			property = new PropDefinition("EXTNAM", "System.String");
			property.DisplayName = "Use external name";
			property.Description = "Use external name";
			// EXTNAM alone uses the StandardValuesConverter from Jalnora.Common.Properties, named
			// by its assembly-qualified string, instead of a System.ComponentModel converter.
			property.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			property.Category = @"\Dataviews";
			// This is the only property given an explicit DefaultValue. It is kept in step by hand
			// with the YES pair at the head of DV_DAMENGEXTNAMResolver's value table.
			property.DefaultValue = "YES";
			attributes = new List<Attribute>();
			property.Resolvers.SetResolvers("DV_DAMENG", "EXTNAM", m_parentResolver, m_factory, false);
			property.Attributes = attributes.ToArray();
			properties.Add(property);
		}
	}

	#endregion Definition Loader
}
