/*
 * Describes the editable properties of relevant-data items, roles, role documents and start
 * events, and attaches per-property resolvers that supply defaults, visibility and fixed value
 * lists. Each definition loader's Accept method first installs its factory's context resolver. It
 * then builds PropDefinition objects in a fixed order and calls SetResolvers with a group name and
 * a property name. That property name matches the key under which the factory constructor
 * registered a resolver. Most resolvers return constants; PWFAttParamAccess is the one whose
 * answer reads another property, so it alone declares a dependency. The resolver base classes each
 * keep one lazily created ResourceManager, shared by all instances of that base.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	#region Resolvers
	#region Properties

	#region PWFAttParamAccess

	/// <summary>
	/// Resolver for the parameter-access property. It supplies the default, hides the property
	/// unless the item is a parameter, and offers a closed list of three choices.
	/// </summary>
	internal sealed class RelevantDataPWFAttParamAccessResolver : RelevantDataResourceResolverBase, IDefaultResolver, IVisibleResolver, IValuesResolver
	{
		/// <summary>
		/// Shared lookup table of stored value and display name. GetValues hands it out as is, and
		/// GetValueFromName and GetNameFromValue translate through it, so adding a choice here
		/// makes it available to all three.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]{
			new ValuesItem("in", "In"),
			new ValuesItem("out", "Out"),
			new ValuesItem("in_out", "In/Out")
		};

        /// <summary>
        /// Always succeeds with "in_out", the last entry of m_values. It must stay in step with
        /// pd.DefaultValue set for this property in RelevantDataDefinitionLoader.Accept.
        /// </summary>
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "in_out";
			return true;
		}

		/// <summary>
		/// Visibility follows PWFAttIsParameter. For example, when that property compares equal to
		/// true, TypedCompare returns 0 and the property is shown; any other result hides it.
		/// </summary>
		public bool IsVisible(IPropertyBag propertyBag)
		{
			// Any nonzero comparison result counts as "not a parameter", so both "less" and
			// "greater" hide the field.
			if (TypedCompare(propertyBag, "PWFAttIsParameter", true) != 0) return false;

			return true;
		}

		/// <summary>
		/// Ignores the property bag: the choices are the same for every item.
		/// </summary>
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}

        /// <summary>
        /// Name-to-value translation is delegated to the base helper over m_values. The result for
        /// an unknown name is whatever that helper returns.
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
        /// False means only one of the three access modes can be chosen at a time, not a
        /// combination.
        /// </summary>
        public bool GetNonExclusiveValuesSupported()
        {
            return false;
        }

 		/// <summary>
 		/// Lists the property that IsVisible reads. If IsVisible is changed to look at another
 		/// property, that property must be added here, or visibility may not be refreshed when it
 		/// changes.
 		/// </summary>
 		private static string[] m_dependencies = new string[] {
			"PWFAttIsParameter",
        };
        
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
    }

	#endregion

	#region Length

	/// <summary>
	/// Gives Length a default of 4, matching pd.DefaultValue = 4 in the loader; the value is an
	/// int, in line with the System.Int32 type declared there.
	/// </summary>
	internal sealed class RelevantDataLengthResolver : RelevantDataResourceResolverBase, IDefaultResolver
	{
        /// <summary>
        /// Does not read the property bag, which is why GetDependencies below can return null.
        /// </summary>
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = 4;
			return true;
		}

 		public string[] GetDependencies()
		{
			return null;
		}
    }

	#endregion

	#region PWFAttInitValue

	/// <summary>
	/// Registered so PWFAttInitValue has a resolver entry, but it adds nothing beyond the base
	/// class and declares no dependencies.
	/// </summary>
	internal sealed class RelevantDataPWFAttInitValueResolver : RelevantDataResourceResolverBase
	{
 		public string[] GetDependencies()
		{
			return null;
		}
    }

	#endregion

	#region PWFAttConst

	internal sealed class RelevantDataPWFAttConstResolver : RelevantDataResourceResolverBase
	{
 		public string[] GetDependencies()
		{
			return null;
		}
    }

	#endregion

	#region PWFAttDim

	/// <summary>
	/// Resolver for the dimension property: a default of "0" and a choice between two stored
	/// strings, "0" and "1".
	/// </summary>
	internal sealed class RelevantDataPWFAttDimResolver : RelevantDataResourceResolverBase, IDefaultResolver, IValuesResolver
	{
		/// <summary>
		/// Values are strings, not numbers, matching the System.String type given to PWFAttDim in
		/// the loader and its DefaultValue of "0".
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]{
		    new ValuesItem("0", "Scalar"),
		    new ValuesItem("1", "Vector")
        };

        /// <summary>
        /// Returns the first entry of m_values, so the default dimension is the first listed
        /// option.
        /// </summary>
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "0";
			return true;
		}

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

	#endregion

	#region Decimals

	/// <summary>
	/// Decimals always gets the default 0 and is never shown. It stays in the definition set with a
	/// value but is not editable from a visible grid.
	/// </summary>
	internal sealed class RelevantDataDecimalsResolver : RelevantDataResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = 0;
			return true;
		}

		/// <summary>
		/// Constant false, independent of the property bag, so nothing needs to be listed as a
		/// dependency.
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

	#endregion

	#region Signed

	/// <summary>
	/// Same pattern as Decimals: Signed defaults to false and is always hidden.
	/// </summary>
	internal sealed class RelevantDataSignedResolver : RelevantDataResourceResolverBase, IDefaultResolver, IVisibleResolver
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

	#region PWFOnDataChange

	/// <summary>
	/// Carries no defaults or visibility rules; the editor and reference settings for this property
	/// come from the loader's attributes instead.
	/// </summary>
	internal sealed class RelevantDataPWFOnDataChangeResolver : RelevantDataResourceResolverBase
	{
 		public string[] GetDependencies()
		{
			return null;
		}
    }

	#endregion
	#endregion
	#endregion

	#region RelevantDataPropertyResolverFactory.cs
	/// <summary>
	/// Maps each relevant-data property name to its resolver. The keys must equal the property
	/// names passed to SetResolvers in RelevantDataDefinitionLoader.Accept for the resolvers to be
	/// found.
	/// </summary>
	public sealed class RelevantDataPropertyResolverFactory : ResolverFactoryBase
	{
		/// <summary>
		/// Runs once per factory instance; the loader creates a single static instance, so this
		/// registration happens once for that loader type.
		/// </summary>
		public RelevantDataPropertyResolverFactory()
		{
			m_BasicResolvers.Add("Guid", new RelevantDataGuidResolver());
			m_BasicResolvers.Add("Id", new RelevantDataIdResolver());
			m_BasicResolvers.Add("Name", new RelevantDataNameResolver());
			// ATTCUSTOMTYPE is registered twice, in two different maps: a custom default resolver
			// in m_CustomDefaultResolver and a basic resolver in m_BasicResolvers.
			m_CustomDefaultResolver.Add("ATTCUSTOMTYPE", new Jalnora.Elderen.Common.Resolvers.AttCustomTypeDefaultResolver());
			m_BasicResolvers.Add("ATTCUSTOMTYPE", new RelevantDataATTCUSTOMTYPEResolver());
			m_BasicResolvers.Add("PWFAttIsParameter", new RelevantDataPWFAttIsParameterResolver());
			m_BasicResolvers.Add("PWFAttParamAccess", new RelevantDataPWFAttParamAccessResolver());
			m_BasicResolvers.Add("Length", new RelevantDataLengthResolver());
			m_BasicResolvers.Add("PWFAttInitValue", new RelevantDataPWFAttInitValueResolver());
			m_BasicResolvers.Add("PWFAttConst", new RelevantDataPWFAttConstResolver());
			m_BasicResolvers.Add("PWFAttDim", new RelevantDataPWFAttDimResolver());
			m_BasicResolvers.Add("Decimals", new RelevantDataDecimalsResolver());
			m_BasicResolvers.Add("Signed", new RelevantDataSignedResolver());
			m_BasicResolvers.Add("PWFOnDataChange", new RelevantDataPWFOnDataChangeResolver());
			// The context resolver is what Accept later copies onto the PropDefinitionCollection
			// via GetContextResolver.
			m_ContextResolver = new UseCaseDiagramNodeContextResolver();
		}

		/// <summary>
		/// Context resolver whose only customization is declaring PWFTaskType as its dependency.
		/// The same nested class is repeated in each factory here, each a separate type.
		/// </summary>
		class UseCaseDiagramNodeContextResolver : ContextResolverBase
		{
			private string[] m_Dependencies = new string[] { "PWFTaskType" };

			public override string[] GetDependencies()
			{
				return m_Dependencies;
			}
		}
	}
	#endregion

	#region RelevantDataDefinitionLoader.cs
	/// <summary>
	/// Builds the relevant-data property definitions and wires each to the shared resolver factory.
	/// </summary>
	public sealed class RelevantDataDefinitionLoader : IDefinitionLoader
	{
		/// <summary>
		/// Static, so every loader instance hands out resolvers from the same factory and the same
		/// resolver objects.
		/// </summary>
		static IResolverFactory_v2 m_factory = new RelevantDataPropertyResolverFactory();
		/// <summary>
		/// Passed as null to every SetResolvers call in this loader.
		/// </summary>
		static IParentResolver m_parentResolver = null;

		/// <summary>
		/// Order of steps: set the collection's context resolver, then for each property create the
		/// definition, fill its display metadata, bind resolvers, set attributes and add it.
		/// Properties are added in the order written here.
		/// </summary>
		public void Accept(PropDefinitionCollection properties)
		{
			properties.ContextResolver = m_factory.GetContextResolver();

			// Type and converter are given as assembly-qualified type names in strings, resolved
			// by name rather than by compile-time reference.
			PropDefinition pd = new PropDefinition("Guid", "System.Guid, mscorlib, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089");
			pd.DisplayName = "Guid";
			pd.Description = "Guid";
			pd.ConverterTypeName = "System.ComponentModel.GuidConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			// The leading backslash starts a category path; "\\Relevant Data\\Event Handling"
			// further down nests under it.
			pd.Category = "\\Relevant Data";
	        
			// A fresh list per property; for most properties it stays empty, so Attributes becomes
			// an empty array rather than null.
			List<Attribute> attributes = new List<Attribute>();
			// The first two arguments select the group and the property name; the property name
			// must match a key registered in RelevantDataPropertyResolverFactory.
			pd.Resolvers.SetResolvers("RelevantData", "Guid", m_parentResolver, m_factory, false);
			pd.Attributes = attributes.ToArray();
			properties.Add(pd);

			pd = new PropDefinition("Id", "System.Int32");
			pd.DisplayName = "Id";
			pd.Description = "Id";
			pd.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			// The string "true", not a bool, is assigned for ShouldSerializeType on Id, Name,
			// Length, Decimals and Signed only.
			pd.ShouldSerializeType = "true";
			pd.Category = "\\Relevant Data";
	        
			attributes = new List<Attribute>();
			pd.Resolvers.SetResolvers("RelevantData", "Id", m_parentResolver, m_factory, false);
			pd.Attributes = attributes.ToArray();
			properties.Add(pd);

			pd = new PropDefinition("Name", "System.String");
			pd.DisplayName = "Name";
			pd.Description = "Name";
			pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\Relevant Data";
	        
			attributes = new List<Attribute>();
			pd.Resolvers.SetResolvers("RelevantData", "Name", m_parentResolver, m_factory, false);
			pd.Attributes = attributes.ToArray();
			properties.Add(pd);

			// Type has no converter (empty ConverterTypeName); its default is handled by the
			// custom default resolver registered for ATTCUSTOMTYPE in the factory.
			pd = new PropDefinition("ATTCUSTOMTYPE", "Jalnora.Elderen.Common.CustomTypes.AttCustomType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			pd.DisplayName = "Type";
			pd.Description = "Type";
			pd.ConverterTypeName = "";
			pd.Category = "\\Relevant Data";
	        
			attributes = new List<Attribute>();
			pd.Resolvers.SetResolvers("RelevantData", "ATTCUSTOMTYPE", m_parentResolver, m_factory, false);
			pd.Attributes = attributes.ToArray();
			properties.Add(pd);

			pd = new PropDefinition("PWFAttIsParameter", "System.Boolean");
			pd.DisplayName = "Is parameter";
			pd.Description = "Is parameter";
			pd.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.Category = "\\Relevant Data";
			// This default is set on the definition only; no IDefaultResolver for
			// PWFAttIsParameter appears in this file. PWFAttParamAccess's visibility depends on
			// this value.
			pd.DefaultValue = true;
	        
			attributes = new List<Attribute>();
			pd.Resolvers.SetResolvers("RelevantData", "PWFAttIsParameter", m_parentResolver, m_factory, false);
			pd.Attributes = attributes.ToArray();
			properties.Add(pd);

			pd = new PropDefinition("PWFAttParamAccess", "System.String");
			pd.DisplayName = "Parameter access";
			pd.Description = "Parameter access";
			// StandardValuesConverter is used for the properties whose resolvers implement
			// IValuesResolver (PWFAttParamAccess and PWFAttDim), pairing the converter with the
			// value lists.
			pd.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			pd.Category = "\\Relevant Data";
			// Must match RelevantDataPWFAttParamAccessResolver.GetDefaultValue; both say "in_out".
			pd.DefaultValue = "in_out";
	        
			attributes = new List<Attribute>();
			pd.Resolvers.SetResolvers("RelevantData", "PWFAttParamAccess", m_parentResolver, m_factory, false);
			pd.Attributes = attributes.ToArray();
			properties.Add(pd);

			pd = new PropDefinition("Length", "System.Int32");
			pd.DisplayName = "Length";
			pd.Description = "Length";
			pd.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\Relevant Data";
			// Int 4, same value and type as RelevantDataLengthResolver returns.
			pd.DefaultValue = 4;
	        
			attributes = new List<Attribute>();
			pd.Resolvers.SetResolvers("RelevantData", "Length", m_parentResolver, m_factory, false);
			pd.Attributes = attributes.ToArray();
			properties.Add(pd);

			pd = new PropDefinition("PWFAttInitValue", "System.String");
			pd.DisplayName = "Value";
			pd.Description = "Value";
			pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.Category = "\\Relevant Data";
	        
			attributes = new List<Attribute>();
			pd.Resolvers.SetResolvers("RelevantData", "PWFAttInitValue", m_parentResolver, m_factory, false);
			pd.Attributes = attributes.ToArray();
			properties.Add(pd);

			pd = new PropDefinition("PWFAttConst", "System.Boolean");
			pd.DisplayName = "Is constant";
			pd.Description = "Is constant";
			pd.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.Category = "\\Relevant Data";
	        
			attributes = new List<Attribute>();
			pd.Resolvers.SetResolvers("RelevantData", "PWFAttConst", m_parentResolver, m_factory, false);
			pd.Attributes = attributes.ToArray();
			properties.Add(pd);

			pd = new PropDefinition("PWFAttDim", "System.String");
			pd.DisplayName = "Dimension";
			pd.Description = "Dimension";
			pd.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			pd.Category = "\\Relevant Data";
			// String "0", matching the first ValuesItem in RelevantDataPWFAttDimResolver.
			pd.DefaultValue = "0";
	        
			attributes = new List<Attribute>();
			pd.Resolvers.SetResolvers("RelevantData", "PWFAttDim", m_parentResolver, m_factory, false);
			pd.Attributes = attributes.ToArray();
			properties.Add(pd);

			pd = new PropDefinition("Decimals", "System.Int32");
			pd.DisplayName = "Decimals";
			pd.Description = "Decimals";
			pd.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\Relevant Data";
			pd.DefaultValue = 0;
	        
			attributes = new List<Attribute>();
			pd.Resolvers.SetResolvers("RelevantData", "Decimals", m_parentResolver, m_factory, false);
			pd.Attributes = attributes.ToArray();
			properties.Add(pd);

			pd = new PropDefinition("Signed", "System.Boolean");
			pd.DisplayName = "Signed";
			pd.Description = "Signed";
			pd.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\Relevant Data";
			pd.DefaultValue = false;
	        
			attributes = new List<Attribute>();
			pd.Resolvers.SetResolvers("RelevantData", "Signed", m_parentResolver, m_factory, false);
			pd.Attributes = attributes.ToArray();
			properties.Add(pd);

			// A list of object references edited through a dedicated UI type editor instead of a
			// converter, hence the empty ConverterTypeName below.
			pd = new PropDefinition("PWFOnDataChange", "Jalnora.Aldanix.Common.CustomTypes.KBObjectReferenceList, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			pd.DisplayName = "On data change";
			pd.Description = "On data change";
			pd.EditorTypeName = "Jalnora.Aldanix.Common.TypeEditors.EventHandlersEditor.EventHandlersUITypeEditor, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa";
			pd.ConverterTypeName = "";
			// Placed in a sub-category under Relevant Data.
			pd.Category = "\\Relevant Data\\Event Handling";
	        
			attributes = new List<Attribute>();
			// This property is one of two here that carries a real attribute: reference settings
			// built from a string by CustomAttributeFactory, restricting which objects may be
			// referenced.
			attributes.Add(CustomAttributeFactory.Create("Jalnora.Architecture.Common.Objects.KBObjectReferenceSettingsAttribute(AllowedType=84A12160-F59B-4ad7-A683-EA4481AC23E9, UseDesignModel=true),Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa"));
			pd.Resolvers.SetResolvers("RelevantData", "PWFOnDataChange", m_parentResolver, m_factory, false);
			pd.Attributes = attributes.ToArray();
			properties.Add(pd);
		}
	}
	#endregion

	#region Role
	#region Resolvers
	#region Properties

	#region PWFRoleParent

	/// <summary>
	/// Keeps the parent-role reference hidden in every case; it adds no default.
	/// </summary>
	internal sealed class RolePWFRoleParentResolver : RoleResourceResolverBase, IVisibleResolver
	{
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
	#endregion
	#endregion

	#region RolePropertyResolverFactory.cs
	/// <summary>
	/// Resolver map for role properties, with a single entry whose key matches the one property
	/// RoleDefinitionLoader defines.
	/// </summary>
	public sealed class RolePropertyResolverFactory : ResolverFactoryBase
	{
		public RolePropertyResolverFactory()
		{
			m_BasicResolvers.Add("PWFRoleParent", new RolePWFRoleParentResolver());
			// Its own nested context resolver type, with the same PWFTaskType dependency as the
			// other factories.
			m_ContextResolver = new UseCaseDiagramNodeContextResolver();
		}

		class UseCaseDiagramNodeContextResolver : ContextResolverBase
		{
			private string[] m_Dependencies = new string[] { "PWFTaskType" };

			public override string[] GetDependencies()
			{
				return m_Dependencies;
			}
		}
	}
	#endregion

	#region RoleDefinitionLoader.cs
	/// <summary>
	/// Defines the single role property and binds it to the static role factory.
	/// </summary>
	public sealed class RoleDefinitionLoader : IDefinitionLoader
	{
		static IResolverFactory_v2 m_factory = new RolePropertyResolverFactory();
		static IParentResolver m_parentResolver = null;

		/// <summary>
		/// Same sequence as the relevant-data loader: context resolver first, then the definition
		/// with group name "Role".
		/// </summary>
		public void Accept(PropDefinitionCollection properties)
		{
			properties.ContextResolver = m_factory.GetContextResolver();

			// Single object reference, unlike PWFOnDataChange's list type.
			PropDefinition pd = new PropDefinition("PWFRoleParent", "Jalnora.Architecture.Common.Objects.KBObjectReference, Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			pd.DisplayName = "Parent role";
			pd.Description = "Parent role";
			pd.ConverterTypeName = "";
			pd.Category = "\\Workflow Roles";
	        
			List<Attribute> attributes = new List<Attribute>();
			// Reference settings attribute built from a string, restricting the allowed referenced
			// type for the parent role.
			attributes.Add(CustomAttributeFactory.Create("Jalnora.Architecture.Common.Objects.KBObjectReferenceSettingsAttribute(AllowedType=3E62F22C-A0DB-476e-915B-9F06DDE83F4D, UseDesignModel=true),Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa"));
			pd.Resolvers.SetResolvers("Role", "PWFRoleParent", m_parentResolver, m_factory, false);
			pd.Attributes = attributes.ToArray();
			properties.Add(pd);
		}
	}
	#endregion
	#endregion

	#region RoleDocument
	#region Resolvers
	#region Properties

	#region PWFDocRef

	/// <summary>
	/// Resolver for the document reference with no default and no visibility rule.
	/// </summary>
	internal sealed class RoleDocumentPWFDocRefResolver : RoleDocumentResourceResolverBase
	{
 		public string[] GetDependencies()
		{
			return null;
		}
    }

	#endregion

	#region PWFDocCreateEnabled

	internal sealed class RoleDocumentPWFDocCreateEnabledResolver : RoleDocumentResourceResolverBase
	{
 		public string[] GetDependencies()
		{
			return null;
		}
    }

	#endregion

	#region PWFDocReadEnabled

	/// <summary>
	/// Read access defaults to true, the only role-document flag given a resolver default; it
	/// matches pd.DefaultValue = true in the loader.
	/// </summary>
	internal sealed class RoleDocumentPWFDocReadEnabledResolver : RoleDocumentResourceResolverBase, IDefaultResolver
	{
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = true;
			return true;
		}

 		public string[] GetDependencies()
		{
			return null;
		}
    }

	#endregion

	#region PWFDocUpdateEnabled

	internal sealed class RoleDocumentPWFDocUpdateEnabledResolver : RoleDocumentResourceResolverBase
	{
 		public string[] GetDependencies()
		{
			return null;
		}
    }

	#endregion

	#region PWFDocDeleteEnabled

	internal sealed class RoleDocumentPWFDocDeleteEnabledResolver : RoleDocumentResourceResolverBase
	{
 		public string[] GetDependencies()
		{
			return null;
		}
    }

	#endregion
	#endregion
	#endregion

	#region RoleDocumentPropertyResolverFactory.cs
	/// <summary>
	/// Resolver map for the five role-document properties; keys match the names used in
	/// RoleDocumentDefinitionLoader.Accept.
	/// </summary>
	public sealed class RoleDocumentPropertyResolverFactory : ResolverFactoryBase
	{
		public RoleDocumentPropertyResolverFactory()
		{
			m_BasicResolvers.Add("PWFDocRef", new RoleDocumentPWFDocRefResolver());
			m_BasicResolvers.Add("PWFDocCreateEnabled", new RoleDocumentPWFDocCreateEnabledResolver());
			m_BasicResolvers.Add("PWFDocReadEnabled", new RoleDocumentPWFDocReadEnabledResolver());
			m_BasicResolvers.Add("PWFDocUpdateEnabled", new RoleDocumentPWFDocUpdateEnabledResolver());
			m_BasicResolvers.Add("PWFDocDeleteEnabled", new RoleDocumentPWFDocDeleteEnabledResolver());
			m_ContextResolver = new UseCaseDiagramNodeContextResolver();
		}

		class UseCaseDiagramNodeContextResolver : ContextResolverBase
		{
			private string[] m_Dependencies = new string[] { "PWFTaskType" };

			public override string[] GetDependencies()
			{
				return m_Dependencies;
			}
		}
	}
	#endregion

	#region RoleDocumentDefinitionLoader.cs
	/// <summary>
	/// Builds the document reference and the four create, read, update and delete flags under the
	/// "\\RoleDocument" category.
	/// </summary>
	public sealed class RoleDocumentDefinitionLoader : IDefinitionLoader
	{
		static IResolverFactory_v2 m_factory = new RoleDocumentPropertyResolverFactory();
		static IParentResolver m_parentResolver = null;

		public void Accept(PropDefinitionCollection properties)
		{
			// Must run before definitions are added, the same as in the other loaders.
			properties.ContextResolver = m_factory.GetContextResolver();

			PropDefinition pd = new PropDefinition("PWFDocRef", "Jalnora.Architecture.Common.Objects.KBObjectReference, Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			pd.DisplayName = "Document";
			pd.Description = "Document";
			pd.ConverterTypeName = "";
			pd.Category = "\\RoleDocument";
	        
			List<Attribute> attributes = new List<Attribute>();
			pd.Resolvers.SetResolvers("RoleDocument", "PWFDocRef", m_parentResolver, m_factory, false);
			pd.Attributes = attributes.ToArray();
			properties.Add(pd);

			pd = new PropDefinition("PWFDocCreateEnabled", "System.Boolean");
			pd.DisplayName = "Create enabled";
			pd.Description = "Create enabled";
			pd.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.Category = "\\RoleDocument";
	        
			attributes = new List<Attribute>();
			pd.Resolvers.SetResolvers("RoleDocument", "PWFDocCreateEnabled", m_parentResolver, m_factory, false);
			pd.Attributes = attributes.ToArray();
			properties.Add(pd);

			pd = new PropDefinition("PWFDocReadEnabled", "System.Boolean");
			pd.DisplayName = "Read enabled";
			pd.Description = "Read enabled";
			pd.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.Category = "\\RoleDocument";
			// Only the read flag has a default; the create, update and delete flags get none here.
			pd.DefaultValue = true;
	        
			attributes = new List<Attribute>();
			pd.Resolvers.SetResolvers("RoleDocument", "PWFDocReadEnabled", m_parentResolver, m_factory, false);
			pd.Attributes = attributes.ToArray();
			properties.Add(pd);

			pd = new PropDefinition("PWFDocUpdateEnabled", "System.Boolean");
			pd.DisplayName = "Update enabled";
			pd.Description = "Update enabled";
			pd.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.Category = "\\RoleDocument";
	        
			attributes = new List<Attribute>();
			pd.Resolvers.SetResolvers("RoleDocument", "PWFDocUpdateEnabled", m_parentResolver, m_factory, false);
			pd.Attributes = attributes.ToArray();
			properties.Add(pd);

			pd = new PropDefinition("PWFDocDeleteEnabled", "System.Boolean");
			pd.DisplayName = "Delete enabled";
			pd.Description = "Delete enabled";
			pd.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.Category = "\\RoleDocument";
	        
			attributes = new List<Attribute>();
			pd.Resolvers.SetResolvers("RoleDocument", "PWFDocDeleteEnabled", m_parentResolver, m_factory, false);
			pd.Attributes = attributes.ToArray();
			properties.Add(pd);
		}
	}
	#endregion
	#endregion

	#region StartEvent
	#region Resolvers
	#region Properties

	#region PWFTaskName

	/// <summary>
	/// Start-event task name defaults to an empty string rather than null and stays visible.
	/// </summary>
	internal sealed class StartEventPWFTaskNameResolver : StartEventResourceResolverBase, IDefaultResolver
	{
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "";
			return true;
		}

 		public string[] GetDependencies()
		{
			return null;
		}
    }

	#endregion

	#region PWFTaskDsc

	/// <summary>
	/// Task description also defaults to an empty string but is always hidden.
	/// </summary>
	internal sealed class StartEventPWFTaskDscResolver : StartEventResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "";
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

	#region PWFResolversTrigger

	/// <summary>
	/// Hidden in every case and supplies no default.
	/// </summary>
	internal sealed class StartEventResolversTriggerResolver : StartEventResourceResolverBase, IVisibleResolver
	{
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

	#region PWFEventTrigger

	internal sealed class StartEventPWFEventTriggerResolver : StartEventResourceResolverBase
	{
 		public string[] GetDependencies()
		{
			return null;
		}
    }

	#endregion

	#region PWFTaskRoles

	internal sealed class StartEventPWFTaskRolesResolver : StartEventResourceResolverBase
	{
 		public string[] GetDependencies()
		{
			return null;
		}
    }

	#endregion
	#endregion
	#endregion
	#endregion

	#region Resources
	#region RoleResourceResolverBase.cs
	/// <summary>
	/// Base for role resolvers; adds a resource manager accessor on top of ResolverBase.
	/// </summary>
	internal class RoleResourceResolverBase : Jalnora.Elderen.Common.Resolvers.ResolverBase, IResourceManagerResolver
	{
		/// <summary>
		/// Static and per base class: all role resolvers share this one manager, separate from the
		/// other base classes' fields below.
		/// </summary>
		static System.Resources.ResourceManager m_ResourceManager = null;

		/// <summary>
		/// Creates the manager on first call and returns the cached one afterwards.
		/// </summary>
		public System.Resources.ResourceManager GetResourceManager()
		{
			if (m_ResourceManager == null)
			{
				// The manager is bound to the assembly of the first calling instance's runtime
				// type. Resources are looked up under the base name
				// "Jalnora.Elderen.Resolvers.Resources".
				m_ResourceManager = new System.Resources.ResourceManager("Jalnora.Elderen.Resolvers.Resources", this.GetType().Assembly);
			}
			return m_ResourceManager;
		}
	}
	#endregion

	#region RoleDocumentResourceResolverBase.cs
	/// <summary>
	/// Same lazy resource-manager scheme as RoleResourceResolverBase, with its own static field for
	/// role-document resolvers.
	/// </summary>
	internal class RoleDocumentResourceResolverBase : Jalnora.Elderen.Common.Resolvers.ResolverBase, IResourceManagerResolver
	{
		static System.Resources.ResourceManager m_ResourceManager = null;

		public System.Resources.ResourceManager GetResourceManager()
		{
			if (m_ResourceManager == null)
			{
				// Same base name as the role variant, bound to the calling instance's assembly on
				// first use.
				m_ResourceManager = new System.Resources.ResourceManager("Jalnora.Elderen.Resolvers.Resources", this.GetType().Assembly);
			}
			return m_ResourceManager;
		}
	}
	#endregion

	#region StartEventResourceResolverBase.cs
	/// <summary>
	/// Same lazy resource-manager scheme again, for start-event resolvers, with its own static
	/// cache.
	/// </summary>
	internal class StartEventResourceResolverBase : Jalnora.Elderen.Common.Resolvers.ResolverBase, IResourceManagerResolver
	{
		static System.Resources.ResourceManager m_ResourceManager = null;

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
	#endregion
}
