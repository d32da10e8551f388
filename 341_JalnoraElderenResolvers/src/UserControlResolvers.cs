/*
 * Defines resolvers for the UserControl object type, a factory that registers them, and a loader
 * that declares eight properties to the property system. UserControlDefinitionLoader.Accept builds
 * each PropDefinition, setting its type, texts, converter, category, flags and default. It then
 * hands each definition to SetResolvers together with the shared static factory. The constructor
 * of UserControlPropertyResolverFactory fills that factory with one resolver per property. The one
 * cross-property rule hides DataTypeFilter while IncludeInControlInformation is false. Name must
 * also be non-empty, and BaseControlType and BaseStyle take their choices from fixed lists.
 */
using System;
using System.Collections.Generic;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Resolvers;
using PropertiesObjectNames = Jalnora.Architecture.Common.Objects.KBObjectProperties;
 


namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Keeps its own static ResourceManager, created on the first request from the concrete
	/// resolver's assembly and then reused by every UserControl resolver.
	/// </summary>
	internal class UserControlResourceResolverBase : ResolverBase, IResourceManagerResolver
	{
		private static System.Resources.ResourceManager m_ResourceManager;

		#region IResourceManagerResolver Members

		public System.Resources.ResourceManager GetResourceManager()
		{
			if (m_ResourceManager==null)
			{
				m_ResourceManager = new System.Resources.ResourceManager("Jalnora.Elderen.Resolvers.Resources", this.GetType().Assembly);
			}
			return m_ResourceManager;
		}

		#endregion
	}

	internal sealed class UserControlNameResolver : UserControlResourceResolverBase, IValidResolver
	{
		#region IResolver Members

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion

		#region IValidResolver Members

		/// <summary>
		/// A null value fails through Compare and an empty string fails through TypedCompare. Every
		/// other value is accepted.
		/// </summary>
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if (Compare(propertyBag,value,null)==0)
				return false;

			if (TypedCompare(propertyBag,value,"")==0)
				return false;

			return true;
		}

		#endregion
	}

	/// <summary>
	/// Its only behaviour is declaring that Description depends on Name.
	/// </summary>
	internal sealed class UserControlDescriptionResolver : UserControlResourceResolverBase
	{
		//Properties d) property/ies on which it depends.
		private static string[] m_dependencies = new string[]{ PropertiesObjectNames.Name };

		#region IResolver Members

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		#endregion
	}

	/// <summary>
	/// The factory registers this resolver under the ParentReference key. It adds nothing beyond
	/// reporting no dependencies.
	/// </summary>
	internal sealed class UserControlFolderResolver : UserControlResourceResolverBase
	{
		#region IResolver Members

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}

	/// <summary>
	/// Defaults the flag to false, which matches DefaultValue = false on its definition in Accept.
	/// </summary>
	internal sealed class UserControlIncludeInControlInformationResolver : UserControlResourceResolverBase, IDefaultResolver
	{
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = (bool)false;
			return true;
		}

		#endregion

		#region IResolver Members

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}

	/// <summary>
	/// DataTypeFilter defaults to "numeric" and is shown only when IncludeInControlInformation is
	/// not false.
	/// </summary>
	internal sealed class UserControlDataTypeFilterResolver : UserControlResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
		//Properties d) property/ies on which it depends.
		private static string[] m_dependencies = new string[]{"IncludeInControlInformation"};

		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "numeric";
			return true;
		}

		#endregion

		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			// With the default IncludeInControlInformation of false, TypedCompare returns 0 and
			// the filter is hidden. Once the flag is true it becomes visible, and m_dependencies
			// names that flag as the property this answer reads.
			if (TypedCompare(propertyBag, "IncludeInControlInformation", false) == 0) return false;

			return true;
		}

		#endregion

		#region IResolver Members

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		#endregion
	}

	/// <summary>
	/// FileReferences carries no rules here beyond reporting no dependencies.
	/// </summary>
	internal sealed class UserControlFileReferencesResolver : UserControlResourceResolverBase
	{
		#region IResolver Members

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}

	/// <summary>
	/// BaseControlType picks one of seventeen control kinds. The stored value is the "id" string,
	/// which is what the default uses; for example, "idNone" is shown as None.
	/// </summary>
	internal sealed class UserControlBaseControlTypeResolver : UserControlResourceResolverBase, IDefaultResolver, IValuesResolver
	{
		/// <summary>
		/// GetValues returns this static array itself, so its order is the order callers see, and
		/// all instances share it.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]{ 
			new ValuesItem("idNone", "None"),
			new ValuesItem("idButton", "Button"),
			new ValuesItem("idCombo", "ComboBox"),
			new ValuesItem("idCheck", "CheckBox"),
			new ValuesItem("idEdit", "Edit"),
			new ValuesItem("idErrorViewer", "ErrorViewer"),
			new ValuesItem("idGrid", "Grid"),
			new ValuesItem("idGroup", "Group"),
			new ValuesItem("idHorizontalRule", "HorizontalRule"),
			new ValuesItem("idHyperlink", "HyperLink"),
			new ValuesItem("idImage", "Image"),
			new ValuesItem("idList", "ListBox"),
			new ValuesItem("idRadio", "RadioButton"),
			new ValuesItem("idSection", "Section"),
			new ValuesItem("idTab", "Tab"),
			new ValuesItem("idTable", "Table"),
			new ValuesItem("idTextBlock", "TextBlock")
		} ;
		#region IDefaultResolver Members

		/// <summary>
		/// "idNone" is the first entry of m_values and matches DefaultValue = "idNone" on the
		/// definition in Accept.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "idNone";
			return true;
		}

		#endregion

		#region IValuesResolver Members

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

		/// <summary>
		/// Only one control type may be chosen at a time.
		/// </summary>
		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}

		#endregion

		#region IResolver Members

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}

	/// <summary>
	/// BaseStyle offers a single choice, "Default", whose display text is an empty string.
	/// </summary>
	internal sealed class UserControlBaseStyleResolver : UserControlResourceResolverBase, IDefaultResolver, IValuesResolver
	{
		private static ValuesItem[] m_values = new ValuesItem[]{ 
			new ValuesItem("Default", "")
		} ;
		#region IDefaultResolver Members

		/// <summary>
		/// Returns the same value as DefaultValue = "Default" in Accept, so the two stay in step
		/// only if both are changed together.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "Default";
			return true;
		}

		#endregion

		#region IValuesResolver Members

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

		#endregion

		#region IResolver Members

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}

	/// <summary>
	/// The constructor fills the factory's maps. Name gets validation and after-set handling, and
	/// Description gets a custom default plus a resolver for its dependency. Each
	/// UserControl-specific property gets one basic resolver.
	/// </summary>
	public sealed class UserControlPropertyResolverFactory : ResolverFactoryBase
	{
		public UserControlPropertyResolverFactory()
		{
			// Validaciones
			m_BasicResolvers.Add(PropertiesObjectNames.Name, new UserControlNameResolver());
			m_AfterSetHandlersResolver.Add(PropertiesObjectNames.Name, new ObjectNameAfterSetHandler());
			// Default
			m_CustomDefaultResolver.Add(PropertiesObjectNames.Description, new ObjectDescriptionResolver());
			m_BasicResolvers.Add(PropertiesObjectNames.Description, new UserControlDescriptionResolver());
			// The folder resolver is keyed by PropertiesObjectNames.ParentReference. The next five
			// properties are keyed by string literals spelled the same as the property names given
			// in Accept.
			m_BasicResolvers.Add(PropertiesObjectNames.ParentReference, new UserControlFolderResolver());
			m_BasicResolvers.Add("IncludeInControlInformation", new UserControlIncludeInControlInformationResolver());
			m_BasicResolvers.Add("DataTypeFilter", new UserControlDataTypeFilterResolver());
			m_BasicResolvers.Add("FileReferences", new UserControlFileReferencesResolver());
			m_BasicResolvers.Add("BaseControlType", new UserControlBaseControlTypeResolver());
			m_BasicResolvers.Add("BaseStyle", new UserControlBaseStyleResolver());
			
			// Objeto que resuelve lo que conozca del contexto (Properties.KBObject, Properties.KB) 
			m_ContextResolver = new ContextResolverBase();
		}
	}

	public sealed class UserControlDefinitionLoader  : IDefinitionLoader
	{
		/// <summary>
		/// Static, so the factory is built once when the loader type is first used, and every
		/// Accept call passes that instance to SetResolvers.
		/// </summary>
		private static IResolverFactory_v2 m_factory = new UserControlPropertyResolverFactory();

		/// <summary>
		/// Never assigned, so each definition is wired with a null parent resolver.
		/// </summary>
		private static IParentResolver m_parentResolver = null;

		#region IDefinitionLoader Members

		/// <summary>
		/// Sets the context resolver first, then adds the definitions in a fixed order: Name,
		/// Description, Folder, IncludeInControlInformation, DataTypeFilter, FileReferences,
		/// BaseControlType, BaseStyle. Every block follows the same steps: create, set texts,
		/// converter, category and default, add flags, call SetResolvers, set the empty Attributes
		/// array, then add.
		/// </summary>
		public void Accept(PropDefinitionCollection properties)
		{
			properties.ContextResolver = m_factory.GetContextResolver();
			PropDefinition propDef;

			propDef = new PropDefinition("Name", "System.String");
			propDef.DisplayName = "Name"; // INGLES: "Name";
			propDef.Description = "Name"; // INGLES: "Name";
			propDef.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDef.ShouldSerializeType = "true";
			propDef.Category = "\\Base properties"; // INGLES: "Base properties";
			List<Attribute> attrs = new List<Attribute>();
			// Property Tags
			propDef.AddFlag("Specificable", "");
			propDef.AddFlag("SpecificationName", "ObjName");
			propDef.AddFlag("AssertSDTProperty", "");
			propDef.AddFlag("Vallevan", "");
			// Resolvers
			propDef.Resolvers.SetResolvers("UserControl", "Name", m_parentResolver, m_factory, false);
			propDef.Attributes = attrs.ToArray();

			properties.Add(propDef);

			propDef = new PropDefinition("Description", "System.String");
			propDef.DisplayName = "Description"; // INGLES: "Description";
			propDef.Description = "Describe the content or purpose of the element"; // INGLES: "Describe the content or purpose of the element";
			propDef.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDef.ShouldSerializeType = "true";
			propDef.Category = "\\Base properties"; // INGLES: "Base properties";
			attrs = new List<Attribute>();
			// Property Tags
			propDef.AddFlag("Specificable", "");
			propDef.AddFlag("SpecificationName", "ObjDesc");
			propDef.AddFlag("AssertSDTProperty", "");
			propDef.AddFlag("Vallevan", "");
			// Resolvers
			propDef.Resolvers.SetResolvers("UserControl", "Description", m_parentResolver, m_factory, false);
			propDef.Attributes = attrs.ToArray();

			properties.Add(propDef);

			// Folder is typed as a KBObjectReference. Unlike the string properties, it gets an
			// empty converter name, no flags and no DefaultValue.
			propDef = new PropDefinition("Folder", "Jalnora.Architecture.Common.Objects.KBObjectReference, Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			propDef.DisplayName = "Folder"; // INGLES: "Folder";
			propDef.Description = "Folder"; // INGLES: "Folder";
			propDef.ConverterTypeName = "";
			propDef.Category = "\\UserControl"; // INGLES: "UserControl";
			attrs = new List<Attribute>();
			// Resolvers
			propDef.Resolvers.SetResolvers("UserControl", "Folder", m_parentResolver, m_factory, false);
			propDef.Attributes = attrs.ToArray();

			properties.Add(propDef);

			// Stored as IncludeInControlInformation but shown as IsControlType. Its false default
			// matches the resolver's default, and that value also keeps DataTypeFilter hidden.
			propDef = new PropDefinition("IncludeInControlInformation", "System.Boolean");
			propDef.DisplayName = "IsControlType"; // INGLES: "IsControlType";
			propDef.Description = "Specify if this control can be included as a standard control in the Control Type property for Attributes and Variables"; // INGLES: "Specify if this control can be included as a standard control in the Control Type property for Attributes and Variables";
			propDef.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDef.Category = "\\UserControl"; // INGLES: "UserControl";
			propDef.DefaultValue = false;
			attrs = new List<Attribute>();
			// Resolvers
			propDef.Resolvers.SetResolvers("UserControl", "IncludeInControlInformation", m_parentResolver, m_factory, false);
			propDef.Attributes = attrs.ToArray();

			properties.Add(propDef);

			// A plain string edited through the string converter. None of the resolvers here check
			// the comma-separated list described in its text.
			propDef = new PropDefinition("DataTypeFilter", "System.String");
			propDef.DisplayName = "DataTypeFilter"; // INGLES: "DataTypeFilter";
			propDef.Description = "Comma separated values of data type supported by this control, valid values: character, varchar, longvarchar, numeric, date, datetime, image, video and any other valid SDT type"; // INGLES: "Comma separated values of data type supported by this control, valid values: character, varchar, longvarchar, numeric, date, datetime, image, video and any other valid SDT type";
			propDef.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDef.Category = "\\UserControl"; // INGLES: "UserControl";
			// The same "numeric" that UserControlDataTypeFilterResolver returns as its default.
			propDef.DefaultValue = "numeric";
			attrs = new List<Attribute>();
			// Resolvers
			propDef.Resolvers.SetResolvers("UserControl", "DataTypeFilter", m_parentResolver, m_factory, false);
			propDef.Attributes = attrs.ToArray();

			properties.Add(propDef);

			// Semicolon-separated text with no DefaultValue, and its resolver adds no rules.
			propDef = new PropDefinition("FileReferences", "System.String");
			propDef.DisplayName = "References"; // INGLES: "References";
			propDef.Description = "Semicolon separated references to be used by this control"; // INGLES: "Semicolon separated references to be used by this control";
			propDef.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDef.Category = "\\UserControl"; // INGLES: "UserControl";
			attrs = new List<Attribute>();
			// Resolvers
			propDef.Resolvers.SetResolvers("UserControl", "FileReferences", m_parentResolver, m_factory, false);
			propDef.Attributes = attrs.ToArray();

			properties.Add(propDef);

			// Pairs with the fixed list in UserControlBaseControlTypeResolver, and the default
			// "idNone" is that list's first entry.
			propDef = new PropDefinition("BaseControlType", "System.String");
			propDef.DisplayName = "BaseControlType"; // INGLES: "BaseControlType";
			propDef.Description = "Specify to wich data type this control extend"; // INGLES: "Specify to wich data type this control extend";
			propDef.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			propDef.Category = "\\UserControl"; // INGLES: "UserControl";
			propDef.DefaultValue = "idNone";
			attrs = new List<Attribute>();
			// Resolvers
			propDef.Resolvers.SetResolvers("UserControl", "BaseControlType", m_parentResolver, m_factory, false);
			propDef.Attributes = attrs.ToArray();

			properties.Add(propDef);

			// BaseStyle carries a DisplayName flag in addition to its DisplayName property. It
			// also uses UCLibraryTypeConverter instead of the StandardValuesConverter given to
			// BaseControlType.
			propDef = new PropDefinition("BaseStyle", "System.String");
			propDef.DisplayName = "BaseStyle"; // INGLES: "BaseStyle";
			propDef.Description = "Base Style for this User Control"; // INGLES: "Base Style for this User Control";
			propDef.ConverterTypeName = "Jalnora.Elderen.Common.Converters.UCLibraryTypeConverter, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa";
			propDef.Category = "\\UserControl"; // INGLES: "UserControl";
			propDef.DefaultValue = "Default";
			attrs = new List<Attribute>();
			// Property Tags
			propDef.AddFlag("DisplayName", "Base CSS");
			// Resolvers
			propDef.Resolvers.SetResolvers("UserControl", "BaseStyle", m_parentResolver, m_factory, false);
			propDef.Attributes = attrs.ToArray();

			properties.Add(propDef);
		}

		#endregion
	}
}
