/*
 * Declares the four FORMCLASS properties (Name, Description, FormType1 and Skin) and ties them to
 * resolvers in the same way as the other object types. The resolver classes share one lazily
 * created ResourceManager through FORMCLASSResourceResolverBase. FORMCLASSPropertyResolverFactory
 * registers the resolvers under property names. FORMCLASSDefinitionLoader.Accept builds one
 * PropDefinition per property and binds it to that factory using the matching name.
 */
using System;
using System.Resources;
using System.ComponentModel;
using System.Collections.Generic;


using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Parts.Form;
using Jalnora.Elderen.Common.Types;
using Attribute = System.Attribute;
namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Base of every FORMCLASS resolver here, adding resource lookup to ResolverBase.
	/// </summary>
	internal class FORMCLASSResourceResolverBase : ResolverBase, IResourceManagerResolver
	{
		/// <summary>
		/// One static manager shared by all subclasses, created on the first GetResourceManager
		/// call.
		/// </summary>
		private static System.Resources.ResourceManager m_ResourceManager = null;
		public System.Resources.ResourceManager GetResourceManager()
		{
			if (m_ResourceManager == null)
			{
				m_ResourceManager = new System.Resources.ResourceManager("Jalnora.Elderen.Resolvers.Resources", base.GetType().Assembly);
			}
			return m_ResourceManager;
		}
	}
	internal sealed class FORMCLASSNameResolver : FORMCLASSResourceResolverBase , IValidResolver
	{
		/// <summary>
		/// Rejects a value that compares equal to null, then one that compares equal to the empty
		/// string; any other value is valid.
		/// </summary>
		public bool IsValid(IPropertyBag propertyBag , object value) 
		{
			if (Compare(propertyBag, (object) value,  (object) null) == 0) 
			{
				return false;
			}
			if (TypedCompare(propertyBag, (object) value, "") == 0) 
			{
				return false;
			}
			return true;
		}
		public string[] GetDependencies()
		{
			return null;
		}
	}
	internal sealed class FORMCLASSDescriptionResolver : FORMCLASSResourceResolverBase 
	{
		/// <summary>
		/// Names Name as a dependency; the resolver adds no rules of its own.
		/// </summary>
		private static string[] m_dependencies =  new string[] {"Name"};
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
	internal sealed class FORMCLASSFormType1Resolver : FORMCLASSResourceResolverBase , IDefaultResolver
	{
		/// <summary>
		/// Always supplies "Windows" and returns true to signal that a default exists; the loader
		/// sets the same text as the definition's DefaultValue.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag propertyBag , out object value) 
		{
			value = "Windows";
			return true;
		}
		public string[] GetDependencies()
		{
			return null;
		}
	}
	internal sealed class FORMCLASSSkinResolver : FORMCLASSResourceResolverBase , IVisibleResolver
	{
		/// <summary>
		/// Skin is always hidden, yet its definition still sets ShouldSerializeType.
		/// </summary>
		public bool IsVisible(IPropertyBag propertyBag) 
		{
			return false;
		}
		public string[] GetDependencies()
		{
			return null;
		}
	}
	public sealed class FORMCLASSPropertyResolverFactory : ResolverFactoryBase
	{
		/// <summary>
		/// Keys added here must equal the property names the loader passes to SetResolvers, or a
		/// property gets no resolver.
		/// </summary>
		public FORMCLASSPropertyResolverFactory()
		{
			m_BasicResolvers.Add("Name", new FORMCLASSNameResolver());
			// Name gets an after-set handler in addition to its validity check.
			m_AfterSetHandlersResolver.Add("Name", new ObjectNameAfterSetHandler());
			// Description's default comes from the shared object-description resolver, not from
			// FORMCLASSDescriptionResolver.
			m_CustomDefaultResolver.Add("Description", new Jalnora.Architecture.Common.Resolvers.ObjectDescriptionResolver());
			m_BasicResolvers.Add("Description", new FORMCLASSDescriptionResolver());
			m_BasicResolvers.Add("FormType1", new FORMCLASSFormType1Resolver());
			m_BasicResolvers.Add("Skin", new FORMCLASSSkinResolver());
			m_ContextResolver = new ContextResolverBase();
		}
	}
	public sealed class FORMCLASSDefinitionLoader : IDefinitionLoader
	{
		/// <summary>
		/// Static factory shared by all loader instances.
		/// </summary>
		private static IResolverFactory_v2 m_factory = new FORMCLASSPropertyResolverFactory();
		/// <summary>
		/// Stays null, so every SetResolvers call passes no parent resolver.
		/// </summary>
		private static IParentResolver m_parentResolver = null;
		public void Accept(PropDefinitionCollection properties)
		{
			// The context resolver is assigned before any definition is added.
			properties.ContextResolver = m_factory.GetContextResolver();
			PropDefinition myDef;
			myDef = new PropDefinition("Name" , "System.String");
			myDef.DisplayName = "Name";
			myDef.Description = "Name";
			myDef.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			myDef.ShouldSerializeType = "true";
			myDef.Category = "\\Base properties";
			// Remains empty for each property, so each Attributes array is empty.
			List<Attribute> myDefAtts = new List<Attribute>();
			myDef.AddFlag("Specificable","");
			myDef.AddFlag("SpecificationName","ObjName");
			myDef.AddFlag("AssertSDTProperty","");
			myDef.AddFlag("Vallevan","");
			myDef.Resolvers.SetResolvers("FORMCLASS", "Name", m_parentResolver, m_factory, false);
			myDef.Attributes = myDefAtts.ToArray();
			properties.Add(myDef);
			myDef = new PropDefinition("Description" , "System.String");
			myDef.DisplayName = "Description";
			myDef.Description = "Describe the content or purpose of the element";
			myDef.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			myDef.ShouldSerializeType = "true";
			myDef.Category = "\\Base properties";
			myDefAtts = new List<Attribute>();
			myDef.AddFlag("Specificable","");
			myDef.AddFlag("SpecificationName","ObjDesc");
			myDef.AddFlag("AssertSDTProperty","");
			myDef.AddFlag("Vallevan","");
			myDef.Resolvers.SetResolvers("FORMCLASS", "Description", m_parentResolver, m_factory, false);
			myDef.Attributes = myDefAtts.ToArray();
			properties.Add(myDef);
			// Typed as the FormType type from Jalnora.Elderen.Common with no converter name,
			// unlike the string properties.
			myDef = new PropDefinition("FormType1" , "Jalnora.Elderen.Common.Parts.Form.FormType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			myDef.DisplayName = "Form Type";
			myDef.Description = "Form Type";
			myDef.ConverterTypeName = "";
			myDef.Category = "\\FORMCLASS";
			// The same value that FORMCLASSFormType1Resolver returns from GetDefaultValue.
			myDef.DefaultValue = "Windows";
			myDefAtts = new List<Attribute>();
			myDef.Resolvers.SetResolvers("FORMCLASS", "FormType1", m_parentResolver, m_factory, false);
			myDef.Attributes = myDefAtts.ToArray();
			properties.Add(myDef);
			myDef = new PropDefinition("Skin" , "System.String");
			myDef.DisplayName = "Skin";
			myDef.Description = "Skin";
			myDef.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			// Serialized even though FORMCLASSSkinResolver hides it.
			myDef.ShouldSerializeType = "true";
			myDef.Category = "\\FORMCLASS";
			myDefAtts = new List<Attribute>();
			myDef.Resolvers.SetResolvers("FORMCLASS", "Skin", m_parentResolver, m_factory, false);
			myDef.Attributes = myDefAtts.ToArray();
			properties.Add(myDef);
		} 
	}
}
