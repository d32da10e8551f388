/*
 * Describes the four properties of a DBFCDX dataview index entry and the resolvers that supply
 * their defaults, visibility and allowed values. DVI_DBFCDXDefinitionLoader.Accept builds one
 * PropDefinition per property and binds each one to a resolver by passing "DVI_DBFCDX", the
 * property name and a shared static factory to SetResolvers. The factory constructor registers one
 * resolver under each of those same property names, so the names in both places have to match.
 * EXTNAM and DBFCDXLOC have resolvers with fixed value lists, and their defaults are repeated as
 * DefaultValue in the loader.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{

	/// <summary>
	/// Supplies a fixed integer default for HelpKeyword and keeps the property hidden, since
	/// IsVisible returns false for any property bag.
	/// </summary>
	internal sealed class DVI_DBFCDXHelpKeywordResolver : DVI_DBFCDXResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// Boxed as an int, which fits the System.Int32 type the loader declares for
			// HelpKeyword.
			value = (0x2e);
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
	/// <summary>
	/// Adds no default, visibility rule or value list, so the NAME property gets only what the base
	/// resolver provides.
	/// </summary>
	internal sealed class DVI_DBFCDXNAMEResolver : DVI_DBFCDXResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}

	internal sealed class DVI_DBFCDXEXTNAMResolver : DVI_DBFCDXResourceResolverBase, IDefaultResolver, IValuesResolver
	{
		/// <summary>
		/// Shared by every instance. The first string of each item is the form the defaults use
		/// ("YES"), and name and value lookups search this array through the base helpers.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[] { new ValuesItem("YES", "Yes"), new ValuesItem("NO", "No") };
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "YES";
			return true;
		}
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

		public string[] GetDependencies()
		{
			return null;
		}
	}


	internal sealed class DVI_DBFCDXDBFCDXLOCResolver : DVI_DBFCDXResourceResolverBase, IDefaultResolver, IValuesResolver
	{
		/// <summary>
		/// A one-entry list, so "NA" is the only listed choice; the default below must stay equal
		/// to the loader's DefaultValue "NA".
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[] { new ValuesItem("NA", "in .CDX") };
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "NA";
			return true;
		}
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

		public string[] GetDependencies()
		{
			return null;
		}
	}

	/// <summary>
	/// The registration keys are the same strings the loader passes to SetResolvers, so renaming a
	/// property on one side means renaming it on the other.
	/// </summary>
	public sealed class DVI_DBFCDXPropertyResolverFactory : ResolverFactoryBase
	{
		public DVI_DBFCDXPropertyResolverFactory()
		{
			// basic resolvers
			m_BasicResolvers.Add("HelpKeyword", new DVI_DBFCDXHelpKeywordResolver());
			m_BasicResolvers.Add("NAME", new DVI_DBFCDXNAMEResolver());
			m_BasicResolvers.Add("EXTNAM", new DVI_DBFCDXEXTNAMResolver());
			m_BasicResolvers.Add("DBFCDXLOC", new DVI_DBFCDXDBFCDXLOCResolver());
			m_ContextResolver = new ContextResolverBase();
		}
	}
	public sealed class DVI_DBFCDXDefinitionLoader : IDefinitionLoader
	{
		/// <summary>
		/// Created once and reused by every Accept call, so all DBFCDX definitions share the same
		/// resolver instances; the parent resolver stays null.
		/// </summary>
		private static IResolverFactory_v2 m_factory = new DVI_DBFCDXPropertyResolverFactory();
		private static IParentResolver m_parentResolver = null;
		/// <summary>
		/// Sets the context resolver before adding properties, then adds HelpKeyword, NAME, EXTNAM
		/// and DBFCDXLOC in that order, each in the \Dataview index category with an empty
		/// attribute array.
		/// </summary>
		public void Accept(PropDefinitionCollection properties)
		{
			properties.ContextResolver = m_factory.GetContextResolver();
			PropDefinition prop = new PropDefinition("HelpKeyword", "System.Int32");
			prop.DisplayName = "HelpKeyword";
			prop.Description = "HelpKeyword";
			prop.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = @"\Dataview index";
			List<Attribute> attrs = new List<Attribute>();
			prop.Resolvers.SetResolvers("DVI_DBFCDX", "HelpKeyword", m_parentResolver, m_factory, false);
			prop.Attributes = attrs.ToArray();
			properties.Add(prop);
			prop = new PropDefinition("NAME", "System.String");
			prop.DisplayName = "Name";
			prop.Description = "Name";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = @"\Dataview index";
			attrs = new List<Attribute>();
			prop.Resolvers.SetResolvers("DVI_DBFCDX", "NAME", m_parentResolver, m_factory, false);
			prop.Attributes = attrs.ToArray();
			properties.Add(prop);
			prop = new PropDefinition("EXTNAM", "System.String");
			prop.DisplayName = "Use external name";
			prop.Description = "Use external name";
			// StandardValuesConverter goes with the two properties whose resolvers offer value
			// lists; HelpKeyword and NAME use the plain framework converters.
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.Category = @"\Dataview index";
			prop.DefaultValue = "YES";
			attrs = new List<Attribute>();
			prop.Resolvers.SetResolvers("DVI_DBFCDX", "EXTNAM", m_parentResolver, m_factory, false);
			prop.Attributes = attrs.ToArray();
			properties.Add(prop);
			prop = new PropDefinition("DBFCDXLOC", "System.String");
			prop.DisplayName = "Location";
			prop.Description = "Location";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.Category = @"\Dataview index";
			prop.DefaultValue = "NA";
			attrs = new List<Attribute>();
			prop.Resolvers.SetResolvers("DVI_DBFCDX", "DBFCDXLOC", m_parentResolver, m_factory, false);
			prop.Attributes = attrs.ToArray();
			properties.Add(prop);
		}
	}
}
