/*
 * Builds the resolvers for the theme properties that ThemeDefinitionLoader defines. The factory
 * constructor fills the base class's tables, keyed by property name, with one basic resolver per
 * property and custom default, visible or valid resolvers for some of them, then sets a context
 * resolver. The basic resolvers share a lazily loaded resource manager. The three value-list
 * resolvers answer from static ValuesItem arrays and fixed defaults, and ThemeNameResolver rejects
 * null and empty names.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Architecture.Common.Resolvers;
using Jalnora.Common.Properties.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal class ThemeResourceResolverBase : ResolverBase, IResourceManagerResolver
	{

 		/// <summary>
 		/// Same lazy pattern as the other resource resolver bases, but with a separate static field
 		/// per base class.
 		/// </summary>
 		private static System.Resources.ResourceManager m_ResourceManager;

        #region IResourceManagerResolver Members
		public System.Resources.ResourceManager GetResourceManager()
        {
			if (m_ResourceManager == null)
			{
				m_ResourceManager = new System.Resources.ResourceManager("Jalnora.Elderen.Resolvers.Resources", this.GetType().Assembly);
			}

			return m_ResourceManager;
        }
        #endregion

	}

	internal sealed class ThemeNameResolver : ThemeResourceResolverBase, IValidResolver
	{
		#region IValidResolver Miembros

		 public bool IsValid(IPropertyBag propertyBag, object value)
		 {
			 // Empty string is not a valid value
			 if (Compare(propertyBag, value, null) == 0)
				 return false;
			 // As with the TRN Name property: first a null comparison, then a typed comparison
			 // with "", and either match fails.
			 if (TypedCompare(propertyBag, value, "") == 0)
				 return false;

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

	internal sealed class ThemeDescriptionResolver : ThemeResourceResolverBase
	{
		private static string[] m_dependencies = { "Name" };

		#region IResolver Members

		 public string[] GetDependencies()
		 {
			return m_dependencies;
		 }

		#endregion
	}

	internal sealed class ThemeThemeBaseCssLibraryResolver : ThemeResourceResolverBase, IDefaultResolver, IValuesResolver
	{
		/// <summary>
		/// Static and shared by all instances; the default "idBootstrap" returned below appears as
		/// the first element of the second pair.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("idNone","None"),
			new ValuesItem("idBootstrap","Bootstrap v3"),
			new ValuesItem("idBootstrapRTL","Bootstrap v3 RTL")
        };

		#region IDefaultResolver Members

		 public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		 {
			// Reports a default for any bag; the factory also registers
			// ThemeBaseCssLibraryPropertyDefaultResolver as a custom default for this property.
			value = "idBootstrap";
			return true;
		 }

		#endregion
		#region IValuesResolver Members

		 public System.Collections.Generic.IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		 {
			 return m_values;
		 }
		 public object GetValueFromName(string name)
		 {
			 // Both lookups delegate to the base helpers over the same static array GetValues
			 // returns, so the offered list and the name/value conversions agree.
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

		#endregion

		#region IResolver Members

		 public string[] GetDependencies()
		 {
			return null;
		 }

		#endregion
	}

	internal sealed class ThemeThemeTemplateNameResolver : ThemeResourceResolverBase
	{
		#region IResolver Members

		 public string[] GetDependencies()
		 {
			return null;
		 }

		#endregion
	}

	internal sealed class ThemeDefaultTemplateLayoutResolver : ThemeResourceResolverBase, IDefaultResolver, IValuesResolver
	{
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("FlatTemplate","FlatTemplate"),
			new ValuesItem("UnanimoTemplate","UnanimoTemplate"),
			new ValuesItem("CarmineTemplate","CarmineTemplate"),
			new ValuesItem("FioriTemplate","FioriTemplate")
        };

		#region IDefaultResolver Members

		 public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		 {
			// Matches the DefaultValue "FlatTemplate" set in ThemeDefinitionLoader and the first
			// entry of the list above.
			value = "FlatTemplate";
			return true;
		 }

		#endregion
		#region IValuesResolver Members

		 public System.Collections.Generic.IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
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

		#endregion

		#region IResolver Members

		 public string[] GetDependencies()
		 {
			return null;
		 }

		#endregion
	}

	internal sealed class ThemeThemeTypeResolver : ThemeResourceResolverBase, IDefaultResolver, IReadOnlyResolver, IValuesResolver
	{
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("idWeb","Web"),
			new ValuesItem("idSD","Smartdevice")
        };

		#region IDefaultResolver Members

		 public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		 {
			value = "idWeb";
			return true;
		 }

		#endregion
		#region IReadOnlyResolver Members

		 public bool IsReadOnly(IPropertyBag propertyBag)
		{
			// The theme type is read-only in every case, whatever the bag holds.
			return true;
		}

		#endregion

		#region IValuesResolver Members

		 public System.Collections.Generic.IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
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

		#endregion

		#region IResolver Members

		 public string[] GetDependencies()
		 {
			return null;
		 }

		#endregion
	}

	internal sealed class ThemeidParentThemeResolver : ThemeResourceResolverBase
	{
		#region IResolver Members

		 public string[] GetDependencies()
		 {
			return null;
		 }

		#endregion
	}

	internal sealed class ThemeidDarkThemeResolver : ThemeResourceResolverBase
	{
		#region IResolver Members

		 public string[] GetDependencies()
		 {
			return null;
		 }

		#endregion
	}

	internal sealed class ThemeidColorPaletteResolver : ThemeResourceResolverBase
	{
		#region IResolver Members

		 public string[] GetDependencies()
		 {
			return null;
		 }

		#endregion
	}

	public sealed class ThemePropertyResolverFactory : ResolverFactoryBase
	{
		/// <summary>
		/// Each property gets one basic resolver under its name; custom resolvers go into separate
		/// tables under the same key, and one registration below depends on the order.
		/// </summary>
		public ThemePropertyResolverFactory ()
		{
			m_BasicResolvers.Add("Name", new ThemeNameResolver());
			// Description takes its default from ObjectDescriptionResolver, while
			// ThemeDescriptionResolver contributes the dependency on Name.
			m_CustomDefaultResolver.Add("Description", new ObjectDescriptionResolver());
			m_BasicResolvers.Add("Description", new ThemeDescriptionResolver());
			m_CustomVisibleResolver.Add("ThemeBaseCssLibrary", new ThemeBaseCssLibraryPropertyVisibleResolver());
			m_CustomDefaultResolver.Add("ThemeBaseCssLibrary", new ThemeBaseCssLibraryPropertyDefaultResolver());
			m_BasicResolvers.Add("ThemeBaseCssLibrary", new ThemeThemeBaseCssLibraryResolver());
			// The visible resolver type is loaded by assembly-qualified name at run time and built
			// with its parameterless constructor; the cast throws InvalidCastException if it does
			// not implement IVisibleResolver.
			m_CustomVisibleResolver.Add("ThemeTemplateName", (IVisibleResolver) System.Activator.CreateInstance(Jalnora.Common.TypeLoader.GetType("Jalnora.Common.Properties.Resolvers.IsDebugVisibleResolver, Jalnora.Common.Properties, PublicKeyToken=6f5bf81c27b6b8aa")));
			m_BasicResolvers.Add("ThemeTemplateName", new ThemeThemeTemplateNameResolver());
			// Reads back the instance registered for ThemeTemplateName, so both properties share
			// one visible resolver; this line must stay after that registration.
			m_CustomVisibleResolver.Add("DefaultTemplateLayout", m_CustomVisibleResolver["ThemeTemplateName"]);
			m_BasicResolvers.Add("DefaultTemplateLayout", new ThemeDefaultTemplateLayoutResolver());
			m_BasicResolvers.Add("ThemeType", new ThemeThemeTypeResolver());
			// idParentTheme gets both custom visible and valid resolvers; idDarkTheme below gets
			// only a valid one.
			m_CustomVisibleResolver.Add("idParentTheme", new BaseThemePropertyVisibleResolver());
			m_CustomValidResolver.Add("idParentTheme", new BaseThemePropertyValidResolver());
			m_BasicResolvers.Add("idParentTheme", new ThemeidParentThemeResolver());
			m_CustomValidResolver.Add("idDarkTheme", new DarkThemePropertyValidResolver());
			m_BasicResolvers.Add("idDarkTheme", new ThemeidDarkThemeResolver());
			m_CustomDefaultResolver.Add("idColorPalette", new Jalnora.Elderen.Common.Resolvers.Default.InheritFromBaseThemeDefaultResolver());
			m_BasicResolvers.Add("idColorPalette", new ThemeidColorPaletteResolver());
			// The theme factory is the only one here with its own context resolver type; the
			// transaction factories use ContextResolverBase as is.
			m_ContextResolver = new ThemeContextResolver();
		}

		private class ThemeContextResolver : ContextResolverBase
		{
		    /// <summary>
		    /// Returned by reference from GetDependencies, so callers get this same one-element
		    /// array, not a copy.
		    /// </summary>
		    private string[] m_Dependencies = new string[] { "grid_background_color_style" };
			#region IContextResolver Members

			public override string[] GetDependencies()
			{
				return m_Dependencies;
			}

			#endregion
		}
	}
}
