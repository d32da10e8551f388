/*
 * Defines the three properties of a GRP object and the resolvers behind them.
 * GRPDefinitionLoader.Accept adds Name, Description and Key definitions, all bound to a single
 * static GRPPropertyResolverFactory. That factory's constructor registers resolvers under those
 * same property names. The resolver classes derive from a base that lazily creates one
 * ResourceManager shared by all of them. Name is invalid when null or empty, Description lists
 * Name as its dependency, and Key is read-only and hidden.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Base for the GRP resolvers. It supplies one ResourceManager for the
	/// "Jalnora.Elderen.Resolvers.Resources" base name.
	/// </summary>
	internal class GRPResourceResolverBase : Jalnora.Elderen.Common.Resolvers.ResolverBase, Jalnora.Common.Properties.IResourceManagerResolver
	{
		/// <summary>
		/// Static on the base class, so one instance is shared by every derived resolver. The first
		/// GetResourceManager call builds it, using the assembly of the calling instance's runtime
		/// type.
		/// </summary>
		private static System.Resources.ResourceManager m_ResourceManager;

		public System.Resources.ResourceManager GetResourceManager()
		{
			if(m_ResourceManager == null)
			{
				m_ResourceManager = new System.Resources.ResourceManager("Jalnora.Elderen.Resolvers.Resources", this.GetType().Assembly);
			}
			return m_ResourceManager;
		}
	}

	public sealed class GRPPropertyResolverFactory : Jalnora.Elderen.Common.Resolvers.ResolverFactoryBase {

		public GRPPropertyResolverFactory()
			: base () {

			// The keys are the property names the loader below passes to SetResolvers along with
			// this factory. A rename must change both places.
			m_BasicResolvers.Add("Name", new GRPNameResolver());
			m_AfterSetHandlersResolver.Add("Name", new Jalnora.Elderen.Common.Resolvers.ObjectNameAfterSetHandler());
			// Description gets a custom default resolver from another assembly as well as its own
			// basic resolver.
			m_CustomDefaultResolver.Add("Description", new Jalnora.Architecture.Common.Resolvers.ObjectDescriptionResolver());
			m_BasicResolvers.Add("Description", new GRPDescriptionResolver());
			m_BasicResolvers.Add("Key", new GRPKeyResolver());
			m_ContextResolver = new Jalnora.Elderen.Common.Resolvers.ContextResolverBase();
		}
	}

	public sealed class GRPDefinitionLoader : Jalnora.Common.Properties.IDefinitionLoader
	{
		private static IResolverFactory_v2 m_factory = new GRPPropertyResolverFactory();
		private static IParentResolver m_parentResolver = null;

		public void Accept(Jalnora.Common.Properties.PropDefinitionCollection properties)
		{
			properties.ContextResolver = m_factory.GetContextResolver();
			Jalnora.Common.Properties.PropDefinition __propDef ;
			__propDef = new Jalnora.Common.Properties.PropDefinition("Name", "System.String") ;
			__propDef.DisplayName = "Name";
			__propDef.Description = "Name";
			__propDef.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			__propDef.ShouldSerializeType = "true";
			__propDef.Category = "\\Base properties";
			List<Attribute> __propAttributes = new List<Attribute>();
			__propDef.AddFlag("Specificable", "");
			// Name and Description share the Specificable, AssertSDTProperty and Vallevan flags
			// and differ in SpecificationName: ObjName versus ObjDesc.
			__propDef.AddFlag("SpecificationName", "ObjName");
			__propDef.AddFlag("AssertSDTProperty", "");
			__propDef.AddFlag("Vallevan", "");
			__propDef.Resolvers.SetResolvers("GRP", "Name", m_parentResolver, m_factory, false);
			__propDef.Attributes = __propAttributes.ToArray();
			properties.Add(__propDef);
			__propDef = new Jalnora.Common.Properties.PropDefinition("Description", "System.String") ;
			__propDef.DisplayName = "Description";
			__propDef.Description = "Describe the content or purpose of the element";
			__propDef.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			__propDef.ShouldSerializeType = "true";
			__propDef.Category = "\\Base properties";
			__propAttributes = new List<Attribute>();
			__propDef.AddFlag("Specificable", "");
			__propDef.AddFlag("SpecificationName", "ObjDesc");
			__propDef.AddFlag("AssertSDTProperty", "");
			__propDef.AddFlag("Vallevan", "");
			__propDef.Resolvers.SetResolvers("GRP", "Description", m_parentResolver, m_factory, false);
			__propDef.Attributes = __propAttributes.ToArray();
			properties.Add(__propDef);
			__propDef = new Jalnora.Common.Properties.PropDefinition("Key", "System.Int32") ;
			// Key is shown as ObjId and sits in its own \GRP category, apart from the base
			// properties.
			__propDef.DisplayName = "ObjId";
			__propDef.Description = "ObjId";
			__propDef.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			__propDef.Category = "\\GRP";
			__propAttributes = new List<Attribute>();
			__propDef.Resolvers.SetResolvers("GRP", "Key", m_parentResolver, m_factory, false);
			__propDef.Attributes = __propAttributes.ToArray();
			properties.Add(__propDef);
		}
	}

	internal sealed class GRPNameResolver : GRPResourceResolverBase, Jalnora.Common.Properties.IValidResolver {

		public bool IsValid(Jalnora.Common.Properties.IPropertyBag propertyBag, object value) {

			// A value that compares equal to null fails first, and then one that compares equal to
			// the empty string fails, so both a null and an empty name make IsValid return false.
			if (Compare(propertyBag, value, null) == 0) { return false; }
			if (TypedCompare(propertyBag, value, "") == 0) { return false; }
			return true;
		}

		public string[] GetDependencies() {
			return null;
		}
	}

	internal sealed class GRPDescriptionResolver : GRPResourceResolverBase {

		/// <summary>
		/// Lists Name as the one property Description depends on. The array is static and shared,
		/// so callers must not change its contents.
		/// </summary>
		private static readonly string[] m_dependencies = new string[] { "Name" };

		public string[] GetDependencies() {
			return m_dependencies;
		}
	}

	internal sealed class GRPKeyResolver : GRPResourceResolverBase, Jalnora.Common.Properties.IReadOnlyResolver, Jalnora.Common.Properties.IVisibleResolver {

		/// <summary>
		/// Read-only and hidden regardless of what the property bag holds.
		/// </summary>
		public bool IsReadOnly(Jalnora.Common.Properties.IPropertyBag propertyBag) {

			return true;
		}

		public bool IsVisible(Jalnora.Common.Properties.IPropertyBag propertyBag) {

			return false;
		}

		public string[] GetDependencies() {
			return null;
		}
	}
}
