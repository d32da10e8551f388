/*
 * Defines the export property set: twelve properties under the "\EXPORT" category, three strings
 * chosen from fixed value lists and nine booleans. Each property has a resolver class that
 * supplies its default and, for some, its allowed values or a visibility answer.
 * EXPORTPropertyResolverFactory registers one instance of each resolver under the property's name.
 * EXPORTDefinitionLoader.Accept then builds a PropDefinition for each property and binds it to
 * that factory by the same name through SetResolvers. The factory key, the resolver class and the
 * definition therefore have to be kept in step when a property is added, renamed or removed.
 */
using System.Resources;
using System.Runtime.InteropServices;
using Elderen.Architecture.Resolvers;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using System;
using System.Collections.Generic;
using System.Collections;
using Jalnora.Common.Properties;
using Jalnora.Common.Framework;
using Attribute = System.Attribute;

namespace Elderen.Architecture.Resolvers
{
	#region Resolvers
	/// <summary>
	/// Common base for every export resolver below. It adds a ResourceManager accessor on top of
	/// ResolverBase, whose GetValue and GetName helpers the value-list resolvers call.
	/// </summary>
	internal class EXPORTResourceResolverBase : Jalnora.Elderen.Common.Resolvers.ResolverBase, IResourceManagerResolver
	{
		/// <summary>
		/// Static, so one instance is shared by every subclass of this base. It stays null until
		/// the first GetResourceManager call.
		/// </summary>
		static ResourceManager m_ResourceManager;

		public ResourceManager GetResourceManager()
		{
			// The manager is created lazily on first use; later calls return the same object. It
			// is built from the calling instance's assembly, and all subclasses here live in the
			// same assembly as this base.
			if (m_ResourceManager == null)
			{
				m_ResourceManager = new ResourceManager("Genexus.Architecture.Resolvers.Resources", this.GetType().Assembly);		  
			}
			return m_ResourceManager;
		}
	}

	/// <summary>
	/// Resolver for idDependencyType, a string property limited to two named values. It defaults to
	/// ReferencesTo.
	/// </summary>
	internal sealed class EXPORTidDependencyTypeResolver : Elderen.Architecture.Resolvers.EXPORTResourceResolverBase, IDefaultResolver, IValuesResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// Must equal the first argument of one m_values entry and the DefaultValue set for
			// this property in Accept; here both are "ReferencesTo".
			value = "ReferencesTo";
			return true;
		}

		/// <summary>
		/// Fixed list of allowed values. The first argument of each item is the stored value, the
		/// form used by GetDefaultValue. The array is static, so every instance returns the same
		/// object.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[2]
		{
			new ValuesItem("ReferencedBy",  "Referenced By"),
			new ValuesItem("ReferencesTo",  "References To")
		};
		/// <summary>
		/// Returns the shared array itself for every bag, so a caller that modifies it changes the
		/// list for all later callers.
		/// </summary>
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}

		/// <summary>
		/// Name-to-value lookup, delegated to the base-class helper over m_values.
		/// </summary>
		public object GetValueFromName(string name)
		{
			return GetValue(m_values, name);
		}

		/// <summary>
		/// Reverse of GetValueFromName, using the same list.
		/// </summary>
		public string GetNameFromValue(object value)
		{
			return GetName(m_values, value);
		}

		/// <summary>
		/// Reports that non-exclusive values are not supported for this property.
		/// </summary>
		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}

		/// <summary>
		/// A null result declares that this property depends on no other property.
		/// </summary>
		public string[] GetDependencies()
		{
			return null;
		}
	}

	/// <summary>
	/// Resolver for idReferences, with four allowed values. It follows the same pattern as the
	/// idDependencyType resolver and defaults to Minimal, which Accept repeats.
	/// </summary>
	internal sealed class EXPORTidReferencesResolver : Elderen.Architecture.Resolvers.EXPORTResourceResolverBase, IDefaultResolver, IValuesResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "Minimal";
			return true;
		}

		/// <summary>
		/// Here every item's two arguments are identical strings.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[4]
		{
			new ValuesItem("None",  "None"),
			new ValuesItem("Minimal",  "Minimal"),
			new ValuesItem("Hard",  "Hard"),
			new ValuesItem("All",  "All")
		};
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}

		public object GetValueFromName(string name)
		{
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

	/// <summary>
	/// Resolver for IncludeChildren: a value-list property that defaults to None and is also marked
	/// not visible.
	/// </summary>
	internal sealed class EXPORTIncludeChildrenResolver : Elderen.Architecture.Resolvers.EXPORTResourceResolverBase, IDefaultResolver, IVisibleResolver, IValuesResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "None";
			return true;
		}

		/// <summary>
		/// Returns false whatever the bag holds, so visibility never changes with other property
		/// values.
		/// </summary>
		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}

		/// <summary>
		/// The third item's display text differs from its stored value, ExcludeComponents.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[3]
		{
			new ValuesItem("None",  "None"),
			new ValuesItem("All",  "All"),
			new ValuesItem("ExcludeComponents",  "Exclude component objects")
		};
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}

		public object GetValueFromName(string name)
		{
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

	/// <summary>
	/// Boolean resolver that only supplies a default of false. It has no visibility or value-list
	/// part.
	/// </summary>
	internal sealed class EXPORTIncludeGeneXusMessagesResolver : Elderen.Architecture.Resolvers.EXPORTResourceResolverBase, IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = false;
			return true;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}

	internal sealed class EXPORTIncludeUntranslatedMessagesResolver : Elderen.Architecture.Resolvers.EXPORTResourceResolverBase, IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = false;
			return true;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}

	/// <summary>
	/// Boolean hidden property defaulting to false. The next five resolvers repeat this shape for
	/// other property names.
	/// </summary>
	internal sealed class EXPORTSkipInternalGuidsResolver : Elderen.Architecture.Resolvers.EXPORTResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = false;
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

	internal sealed class EXPORTIncludeReferencedEntitiesResolver : Elderen.Architecture.Resolvers.EXPORTResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = false;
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

	internal sealed class EXPORTUsePermanentExportResolver : Elderen.Architecture.Resolvers.EXPORTResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = false;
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
	/// Like the messages resolvers, this boolean has a default of false but no visibility resolver.
	/// </summary>
	internal sealed class EXPORTOnlyStructureForTransactionsResolver : Elderen.Architecture.Resolvers.EXPORTResourceResolverBase, IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = false;
			return true;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}

	internal sealed class EXPORTExportKBPropertiesResolver : Elderen.Architecture.Resolvers.EXPORTResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = false;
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

	internal sealed class EXPORTExportSourceChecksumResolver : Elderen.Architecture.Resolvers.EXPORTResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = false;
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
	/// Last of the hidden booleans, which defaults to false like the others.
	/// </summary>
	internal sealed class EXPORTExportAllResolver : Elderen.Architecture.Resolvers.EXPORTResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = false;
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

	/// <summary>
	/// Maps each export property name to its resolver instance. The constructor fills the base
	/// class's m_BasicResolvers table and sets the context resolver.
	/// </summary>
	public sealed class EXPORTPropertyResolverFactory : Jalnora.Elderen.Common.Resolvers.ResolverFactoryBase
	{
		public EXPORTPropertyResolverFactory() : base()
		{
			// Each key must match the name passed to SetResolvers in
			// EXPORTDefinitionLoader.Accept, or the definition is bound to a name that has no
			// registered resolver.
			m_BasicResolvers.Add("idDependencyType", new EXPORTidDependencyTypeResolver());
			m_BasicResolvers.Add("idReferences", new EXPORTidReferencesResolver());
			m_BasicResolvers.Add("IncludeChildren", new EXPORTIncludeChildrenResolver());
			m_BasicResolvers.Add("IncludeGeneXusMessages", new EXPORTIncludeGeneXusMessagesResolver());
			m_BasicResolvers.Add("IncludeUntranslatedMessages", new EXPORTIncludeUntranslatedMessagesResolver());
			m_BasicResolvers.Add("SkipInternalGuids", new EXPORTSkipInternalGuidsResolver());
			m_BasicResolvers.Add("IncludeReferencedEntities", new EXPORTIncludeReferencedEntitiesResolver());
			m_BasicResolvers.Add("UsePermanentExport", new EXPORTUsePermanentExportResolver());
			m_BasicResolvers.Add("OnlyStructureForTransactions", new EXPORTOnlyStructureForTransactionsResolver());
			m_BasicResolvers.Add("ExportKBProperties", new EXPORTExportKBPropertiesResolver());
			m_BasicResolvers.Add("ExportSourceChecksum", new EXPORTExportSourceChecksumResolver());
			m_BasicResolvers.Add("ExportAll", new EXPORTExportAllResolver());
			// A plain base context resolver. Accept obtains it through GetContextResolver and
			// assigns it to the whole property collection.
			m_ContextResolver = new Jalnora.Elderen.Common.Resolvers.ContextResolverBase();
		}
	}

	/// <summary>
	/// Builds the export property definitions into a caller-supplied collection.
	/// </summary>
	public sealed class EXPORTDefinitionLoader : IDefinitionLoader
	{
		/// <summary>
		/// Static, so every loader instance and every Accept call share one factory and its twelve
		/// resolver instances.
		/// </summary>
		private static IResolverFactory_v2 m_factory = new Elderen.Architecture.Resolvers.EXPORTPropertyResolverFactory();
		/// <summary>
		/// Kept null and passed as the parent resolver to every SetResolvers call.
		/// </summary>
		private static IParentResolver m_parentResolver = null;

		public void Accept(PropDefinitionCollection properties)
		{
			// The context resolver is set on the collection before any property is added.
			properties.ContextResolver = m_factory.GetContextResolver();
			// One variable is reused for every definition. The nested braces only scope each
			// block's attrs list.
			PropDefinition prop;
			{
				// String-typed definitions use StandardValuesConverter; the boolean ones further
				// down use BooleanConverter.
				prop = new PropDefinition("idDependencyType",  "System.String");
			{
				prop.DisplayName = "DependencyType";
				prop.Description = "DependencyType";
				prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
				prop.Category = "\\EXPORT";
				// Repeats the default returned by EXPORTidDependencyTypeResolver. Changing one
				// side without the other leaves two different defaults.
				prop.DefaultValue = "ReferencesTo";
				// Stays empty in every block, so Attributes always ends up as a zero-length array.
				List<Attribute> attrs = new List<Attribute>();
				// Binds the definition to the factory under the "EXPORT" scope and this property
				// name, which is the same key used in the factory constructor.
				prop.Resolvers.SetResolvers("EXPORT", "idDependencyType", m_parentResolver, m_factory, false);
				prop.Attributes = attrs.ToArray();
			}
				// Adds the definition only after all of its fields and resolvers are set.
				properties.Add(prop);
			}

			{
				prop = new PropDefinition("idReferences",  "System.String");
			{
				prop.DisplayName = "ReferencesType";
				prop.Description = "ReferencesType";
				prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
				prop.Category = "\\EXPORT";
				// Matches the "Minimal" default in EXPORTidReferencesResolver.
				prop.DefaultValue = "Minimal";
				List<Attribute> attrs = new List<Attribute>();
				prop.Resolvers.SetResolvers("EXPORT", "idReferences", m_parentResolver, m_factory, false);
				prop.Attributes = attrs.ToArray();
			}
				properties.Add(prop);
			}

			{
				prop = new PropDefinition("IncludeChildren",  "System.String");
			{
				prop.DisplayName = "IncludeChildren";
				prop.Description = "IncludeChildren";
				prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
				prop.Category = "\\EXPORT";
				// Matches the "None" default in EXPORTIncludeChildrenResolver.
				prop.DefaultValue = "None";
				List<Attribute> attrs = new List<Attribute>();
				prop.Resolvers.SetResolvers("EXPORT", "IncludeChildren", m_parentResolver, m_factory, false);
				prop.Attributes = attrs.ToArray();
			}
				properties.Add(prop);
			}

			{
				prop = new PropDefinition("IncludeGeneXusMessages",  "System.Boolean");
			{
				prop.DisplayName = "IncludeGeneXusMessages";
				prop.Description = "IncludeGeneXusMessages";
				// Boolean definitions from here on use the framework's BooleanConverter with a
				// default of false.
				prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
				prop.Category = "\\EXPORT";
				prop.DefaultValue = false;
				List<Attribute> attrs = new List<Attribute>();
				// This is the only definition that adds a flag. It gives a spaced display-name
				// text alongside the DisplayName property set above.
				prop.AddFlag("DisplayName", "Include GeneXus Messages");
				prop.Resolvers.SetResolvers("EXPORT", "IncludeGeneXusMessages", m_parentResolver, m_factory, false);
				prop.Attributes = attrs.ToArray();
			}
				properties.Add(prop);
			}

			{
				prop = new PropDefinition("IncludeUntranslatedMessages",  "System.Boolean");
			{
				prop.DisplayName = "IncludeUntranslatedMessages";
				prop.Description = "IncludeUntranslatedMessages";
				prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
				prop.Category = "\\EXPORT";
				prop.DefaultValue = false;
				List<Attribute> attrs = new List<Attribute>();
				prop.Resolvers.SetResolvers("EXPORT", "IncludeUntranslatedMessages", m_parentResolver, m_factory, false);
				prop.Attributes = attrs.ToArray();
			}
				properties.Add(prop);
			}

			{
				prop = new PropDefinition("SkipInternalGuids",  "System.Boolean");
			{
				prop.DisplayName = "SkipInternalGuids";
				prop.Description = "SkipInternalGuids";
				prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
				prop.Category = "\\EXPORT";
				prop.DefaultValue = false;
				List<Attribute> attrs = new List<Attribute>();
				prop.Resolvers.SetResolvers("EXPORT", "SkipInternalGuids", m_parentResolver, m_factory, false);
				prop.Attributes = attrs.ToArray();
			}
				properties.Add(prop);
			}

			{
				prop = new PropDefinition("IncludeReferencedEntities",  "System.Boolean");
			{
				prop.DisplayName = "IncludeReferencedEntities";
				prop.Description = "IncludeReferencedEntities";
				prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
				prop.Category = "\\EXPORT";
				prop.DefaultValue = false;
				List<Attribute> attrs = new List<Attribute>();
				prop.Resolvers.SetResolvers("EXPORT", "IncludeReferencedEntities", m_parentResolver, m_factory, false);
				prop.Attributes = attrs.ToArray();
			}
				properties.Add(prop);
			}

			{
				prop = new PropDefinition("UsePermanentExport",  "System.Boolean");
			{
				prop.DisplayName = "UsePermanentExport";
				prop.Description = "UsePermanentExport";
				prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
				prop.Category = "\\EXPORT";
				prop.DefaultValue = false;
				List<Attribute> attrs = new List<Attribute>();
				prop.Resolvers.SetResolvers("EXPORT", "UsePermanentExport", m_parentResolver, m_factory, false);
				prop.Attributes = attrs.ToArray();
			}
				properties.Add(prop);
			}

			{
				prop = new PropDefinition("OnlyStructureForTransactions",  "System.Boolean");
			{
				prop.DisplayName = "OnlyStructureForTransactions";
				// This is the only definition whose Description is a full sentence rather than a
				// copy of its name.
				prop.Description = "When true only the structure of for the selected transactions are included in the export file.";
				prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
				prop.Category = "\\EXPORT";
				prop.DefaultValue = false;
				List<Attribute> attrs = new List<Attribute>();
				prop.Resolvers.SetResolvers("EXPORT", "OnlyStructureForTransactions", m_parentResolver, m_factory, false);
				prop.Attributes = attrs.ToArray();
			}
				properties.Add(prop);
			}

			{
				prop = new PropDefinition("ExportKBProperties",  "System.Boolean");
			{
				prop.DisplayName = "ExportKBProperties";
				prop.Description = "ExportKBProperties";
				prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
				prop.Category = "\\EXPORT";
				prop.DefaultValue = false;
				List<Attribute> attrs = new List<Attribute>();
				prop.Resolvers.SetResolvers("EXPORT", "ExportKBProperties", m_parentResolver, m_factory, false);
				prop.Attributes = attrs.ToArray();
			}
				properties.Add(prop);
			}

			{
				prop = new PropDefinition("ExportSourceChecksum",  "System.Boolean");
			{
				prop.DisplayName = "ExportSourceChecksum";
				prop.Description = "ExportSourceChecksum";
				prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
				prop.Category = "\\EXPORT";
				prop.DefaultValue = false;
				List<Attribute> attrs = new List<Attribute>();
				prop.Resolvers.SetResolvers("EXPORT", "ExportSourceChecksum", m_parentResolver, m_factory, false);
				prop.Attributes = attrs.ToArray();
			}
				properties.Add(prop);
			}

			{
				// Last definition. Its name matches the final key registered in the factory
				// constructor.
				prop = new PropDefinition("ExportAll",  "System.Boolean");
			{
				prop.DisplayName = "ExportAll";
				prop.Description = "ExportAll";
				prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
				prop.Category = "\\EXPORT";
				prop.DefaultValue = false;
				List<Attribute> attrs = new List<Attribute>();
				prop.Resolvers.SetResolvers("EXPORT", "ExportAll", m_parentResolver, m_factory, false);
				prop.Attributes = attrs.ToArray();
			}
				properties.Add(prop);
			}
		}
	}
}
